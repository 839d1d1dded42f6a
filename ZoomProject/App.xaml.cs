/*
 * On startup calls HttpUtil.getXieyi, tries to renew a stored login and, only if renewal succeeds,
 * loads both meeting lists; it then initializes the Zoom SDK, recording the outcome in PublicData
 * and authenticating on success. On exit the SDK is cleaned up.
 */
using System.Windows;
using ZoomProject.Models;

namespace ZoomProject
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private void Application_Exit(object sender, ExitEventArgs e)
        {
            SDKOption.CleanUpSDK();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            HttpUtil.getXieyi();//获取协议

            //判断是否已经登录
            string refresh_token = PublicData.GetRefresh_token();
            // Without a stored refresh token the lists are skipped, but SDK setup still runs.
            if (!string.IsNullOrEmpty(refresh_token))
            {
                bool result = HttpUtil.refresh_token();
                if (result)
                {
                    PublicData.GetMeetList();//获取，可用点播列表
                    PublicData.GetFixedMeetList();//获取会议预约数据
                }
            }
  
            //初始化sdk
            var result2 = SDKOption.InitSDK();
            if (result2 != ZOOM_SDK_DOTNET_WRAP.SDKError.SDKERR_SUCCESS)
            {
                // initError keeps the name of the failing SDKError value.
                PublicData.initError = result2.ToString();
                PublicData.IsInitSDK = false;
            }
            else
            {
                PublicData.IsInitSDK = true;
                SDKOption.SDKAuth();
            }
        }

        /// <summary>
        /// 未捕获异常处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            // Every unhandled UI-thread exception is marked handled, so the application keeps
            // running without reporting it.
            e.Handled = true;
        }
    }
}
