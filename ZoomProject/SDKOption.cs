using ZOOM_SDK_DOTNET_WRAP;
using ZoomProject.Models;
using ZoomProject.Properties;

namespace ZoomProject
{
    /// <summary>
    /// 会议SDK的初始化、认证与清理
    /// </summary>
    public static class SDKOption
    {
        /// <summary>
        /// 初始化SDK
        /// </summary>
        public static SDKError InitSDK()
        {
            InitParam param = new InitParam();
            param.web_domain = Settings.Default.SdkDomain;
            return CZoomSDKeDotNetWrap.Instance.Initialize(param);
        }

        /// <summary>
        /// SDK认证，结果写入 PublicData.IsSDKAuth
        /// </summary>
        public static void SDKAuth()
        {
            CAuthServiceDotNetWrap authService = CZoomSDKeDotNetWrap.Instance.GetAuthServiceWrap();
            authService.onAuthenticationReturn += (result) =>
            {
                PublicData.IsSDKAuth = result == AuthResult.AUTHRET_SUCCESS;
            };
            AuthParam param = new AuthParam();
            param.appKey = Settings.Default.SdkKey;
            param.appSecret = Settings.Default.SdkSecret;
            authService.SDKAuth(param);
        }

        /// <summary>
        /// 清理SDK
        /// </summary>
        public static void CleanUpSDK()
        {
            CZoomSDKeDotNetWrap.Instance.CleanUp();
        }
    }
}
