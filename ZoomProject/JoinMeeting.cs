using System.Runtime.CompilerServices;
using ZOOM_SDK_DOTNET_WRAP;
using ZoomProject.Models;

namespace ZoomProject
{
    /// <summary>
    /// 以未登录SDK的用户身份开始会议
    /// </summary>
    public class JoinMeeting
    {
        /// <summary>
        /// Starts the meeting with the number, user id and token the server returned. A failure is
        /// shown in a message box, as MainWindow shows a failed SDK initialisation.
        /// </summary>
        public void StartMeet(MeetInfo meetInfo, string userName)
        {
            CMeetingServiceDotNetWrap meetingService = CZoomSDKeDotNetWrap.Instance.GetMeetingServiceWrap();
            SDKError result = SDKError.SDKERR_UNINITIALIZE;
            if (meetingService != null)
            {
                StartParam4WithoutLogin param = new StartParam4WithoutLogin();
                ulong.TryParse(meetInfo.meetingNum, out param.meetingNumber);
                param.userID = meetInfo.userId;
                param.userZAK = meetInfo.token;
                param.userName = userName;
                result = meetingService.Start(param);
            }
            if (result != SDKError.SDKERR_SUCCESS)
            {
                ShowError(result.ToString());
            }
        }

        // Kept apart so that the window type is loaded only when a start fails.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ShowError(string error)
        {
            MessageBoxWindow tree = new MessageBoxWindow("确定", "会议启动失败!" + error);
            tree.ShowDialog();
        }
    }
}
