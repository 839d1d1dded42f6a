// Stand-in for the meeting SDK's entry points in its managed wrapper: CZoomSDKeDotNetWrap with
// Initialize and CleanUp, and the auth, meeting and setting services that the app calls. It answers
// as the native SDK would, without its engine: Initialize creates the wrapper instances that
// Module1 forwards events to, SDKAuth reports through its event whether a key and a secret were given
// (the vendor's check of them is not rebuilt), Start reports the meeting's status through Module1's
// handler OnMeetingStatusChanged, and ShowSettingDlg answers success.
using System;

namespace ZOOM_SDK_DOTNET_WRAP
{
	public enum SDKError
	{
		SDKERR_SUCCESS = 0,
		SDKERR_UNINITIALIZE = 1,
		SDKERR_INVALID_PARAMETER = 2,
		SDKERR_OTHER_SDK_INSTANCE_RUNNING = 3,
	}

	public enum AuthResult
	{
		AUTHRET_SUCCESS = 0,
		AUTHRET_KEY_OR_SECRET_EMPTY = 1,
	}

	public class InitParam
	{
		public string web_domain;
	}

	public class AuthParam
	{
		public string appKey;
		public string appSecret;
	}

	/// <summary>Starts a meeting as a user who has not signed in to the SDK.</summary>
	public class StartParam4WithoutLogin
	{
		public ulong meetingNumber;
		public string userID;
		public string userZAK;
		public string userName;
	}

	public struct ShowSettingDlgParam
	{
		public bool bShow;
		public int top;
		public int left;
	}

	public class CZoomSDKeDotNetWrap
	{
		public static CZoomSDKeDotNetWrap Instance { get; } = new CZoomSDKeDotNetWrap();

		private CAuthServiceDotNetWrap authService;
		private CSettingServiceDotNetWrap settingService;

		public SDKError Initialize(InitParam initInfo)
		{
			authService = new CAuthServiceDotNetWrap();
			settingService = new CSettingServiceDotNetWrap();
			CMeetingServiceDotNetWrap.Instance = new CMeetingServiceDotNetWrap();
			CMeetingAudioControllerDotNetWrap.Instance = new CMeetingAudioControllerDotNetWrap();
			CMeetingBreakoutRoomsControllerDotNetWrap.Instance = new CMeetingBreakoutRoomsControllerDotNetWrap();
			CMeetingChatControllerDotNetWrap.Instance = new CMeetingChatControllerDotNetWrap();
			CMeetingVideoControllerDotNetWrap.Instance = new CMeetingVideoControllerDotNetWrap();
			CMeetingWaitingRoomControllerDotNetWrap.Instance = new CMeetingWaitingRoomControllerDotNetWrap();
			CPreMeetingServiceDotNetWrap.Instance = new CPreMeetingServiceDotNetWrap();
			return SDKError.SDKERR_SUCCESS;
		}

		public SDKError CleanUp()
		{
			authService = null;
			settingService = null;
			CMeetingServiceDotNetWrap.Instance = null;
			CMeetingAudioControllerDotNetWrap.Instance = null;
			CMeetingBreakoutRoomsControllerDotNetWrap.Instance = null;
			CMeetingChatControllerDotNetWrap.Instance = null;
			CMeetingVideoControllerDotNetWrap.Instance = null;
			CMeetingWaitingRoomControllerDotNetWrap.Instance = null;
			CPreMeetingServiceDotNetWrap.Instance = null;
			return SDKError.SDKERR_SUCCESS;
		}

		/// <summary>Null until Initialize.</summary>
		public CAuthServiceDotNetWrap GetAuthServiceWrap()
		{
			return authService;
		}

		/// <summary>Null until Initialize.</summary>
		public CMeetingServiceDotNetWrap GetMeetingServiceWrap()
		{
			return CMeetingServiceDotNetWrap.Instance;
		}

		/// <summary>Null until Initialize.</summary>
		public CSettingServiceDotNetWrap GetSettingServiceWrap()
		{
			return settingService;
		}
	}

	public class CAuthServiceDotNetWrap
	{
		public event Action<AuthResult> onAuthenticationReturn;

		public SDKError SDKAuth(AuthParam authParam)
		{
			bool given = !string.IsNullOrEmpty(authParam.appKey) && !string.IsNullOrEmpty(authParam.appSecret);
			onAuthenticationReturn?.Invoke(given ? AuthResult.AUTHRET_SUCCESS : AuthResult.AUTHRET_KEY_OR_SECRET_EMPTY);
			return SDKError.SDKERR_SUCCESS;
		}
	}

	public class CSettingServiceDotNetWrap
	{
		public SDKError ShowSettingDlg(ref ShowSettingDlgParam param)
		{
			return SDKError.SDKERR_SUCCESS;
		}
	}

	public partial class CMeetingServiceDotNetWrap
	{
		/// <summary>
		/// Starts the meeting: a meeting number, a user id and a token are needed. The status goes to
		/// the subscribers the way the native SDK sends it, through Module1's handler.
		/// </summary>
		public unsafe SDKError Start(StartParam4WithoutLogin startParam)
		{
			if (startParam == null || startParam.meetingNumber == 0 || string.IsNullOrEmpty(startParam.userID) || string.IsNullOrEmpty(startParam.userZAK))
			{
				return SDKError.SDKERR_INVALID_PARAMETER;
			}
			Module1.OnMeetingStatusChanged(null, ZOOMSDK.MeetingStatus.MEETING_STATUS_CONNECTING, 0);
			Module1.OnMeetingStatusChanged(null, ZOOMSDK.MeetingStatus.MEETING_STATUS_INMEETING, 0);
			return SDKError.SDKERR_SUCCESS;
		}
	}
}
