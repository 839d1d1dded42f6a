// Stand-in for the meeting SDK's managed wrapper classes that Module1 forwards native events to.
// Each Instance is null until CZoomSDKeDotNetWrap.Initialize creates it (Module1 drops events
// while it is null); each receiver raises a managed event with what it received.
using System;

namespace ZOOM_SDK_DOTNET_WRAP
{
	public interface IMeetingExternalSecureKeyHandler { }

	public interface IMeetingInfo { }

	public interface IChatMsgInfoDotNetWrap { }

	/// <summary>Base of the wrappers around a native SDK object: keeps its address.</summary>
	public abstract class NativeObjectWrap
	{
		public IntPtr NativePointer { get; }

		internal unsafe NativeObjectWrap(void* native)
		{
			NativePointer = (IntPtr)native;
		}
	}

	public class IMeetingExternalSecureKeyHandlerImpl : NativeObjectWrap, IMeetingExternalSecureKeyHandler
	{
		internal unsafe IMeetingExternalSecureKeyHandlerImpl(ZOOMSDK.IMeetingExternalSecureKeyHandler* native) : base(native) { }
	}

	public class IMeetingInfoImpl : NativeObjectWrap, IMeetingInfo
	{
		internal unsafe IMeetingInfoImpl(ZOOMSDK.IMeetingInfo* native) : base(native) { }
	}

	public class IChatMsgInfoDotNetWrapImpl : NativeObjectWrap, IChatMsgInfoDotNetWrap
	{
		internal unsafe IChatMsgInfoDotNetWrapImpl(ZOOMSDK.IChatMsgInfo* native) : base(native) { }
	}

	public partial class CMeetingServiceDotNetWrap
	{
		public static CMeetingServiceDotNetWrap Instance { get; internal set; }

		public event Action<MeetingStatus, int> onMeetingStatusChanged;
		public event Action<StatisticsWarningType> onMeetingStatisticsWarningNotification;
		public event Action<byte[], int, IMeetingExternalSecureKeyHandler> onMeetingSecureKeyNotification;

		public void ProcMeetingStatusChanged(MeetingStatus status, int iResult)
		{
			onMeetingStatusChanged?.Invoke(status, iResult);
		}

		public void ProcMeetingStatisticsWarningNotification(StatisticsWarningType type)
		{
			onMeetingStatisticsWarningNotification?.Invoke(type);
		}

		public void ProcMeetingSecureKeyNotification(byte[] key, int len, IMeetingExternalSecureKeyHandler pHandler)
		{
			onMeetingSecureKeyNotification?.Invoke(key, len, pHandler);
		}
	}

	public class CMeetingAudioControllerDotNetWrap
	{
		public static CMeetingAudioControllerDotNetWrap Instance { get; internal set; }

		public event Action<uint[]> onUserActiveAudioChange;

		public void procUserActiveAudioChange(uint[] lstActiveAudio)
		{
			onUserActiveAudioChange?.Invoke(lstActiveAudio);
		}
	}

	public class CMeetingBreakoutRoomsControllerDotNetWrap
	{
		public static CMeetingBreakoutRoomsControllerDotNetWrap Instance { get; internal set; }

		public event Action<string> onBreakoutRoomsStartedNotification;

		public void ProcBreakoutRoomsStartedNotification(string breakoutRoomsID)
		{
			onBreakoutRoomsStartedNotification?.Invoke(breakoutRoomsID);
		}
	}

	public class CMeetingChatControllerDotNetWrap
	{
		public static CMeetingChatControllerDotNetWrap Instance { get; internal set; }

		public event Action<IChatMsgInfoDotNetWrap> onChatMsgNotifcation;

		public void procChatMsgNotifcation(IChatMsgInfoDotNetWrap chatMsg)
		{
			onChatMsgNotifcation?.Invoke(chatMsg);
		}
	}

	public class CMeetingVideoControllerDotNetWrap
	{
		public static CMeetingVideoControllerDotNetWrap Instance { get; internal set; }

		public event Action<uint, VideoStatus> onUserVideoStatusChange;
		public event Action<bool, uint> onSpotlightVideoChangeNotification;

		public void ProcUserVideoStatusChange(uint userId, VideoStatus status)
		{
			onUserVideoStatusChange?.Invoke(userId, status);
		}

		public void ProcSpotlightVideoChangeNotification(bool bSpotlight, uint userid)
		{
			onSpotlightVideoChangeNotification?.Invoke(bSpotlight, userid);
		}
	}

	public class CMeetingWaitingRoomControllerDotNetWrap
	{
		public static CMeetingWaitingRoomControllerDotNetWrap Instance { get; internal set; }

		public event Action<uint> onWatingRoomUserJoin;
		public event Action<uint> onWatingRoomUserLeft;

		public void procWatingRoomUserJoin(uint userID)
		{
			onWatingRoomUserJoin?.Invoke(userID);
		}

		public void procWatingRoomUserLeft(uint userID)
		{
			onWatingRoomUserLeft?.Invoke(userID);
		}
	}

	public class CPreMeetingServiceDotNetWrap
	{
		public static CPreMeetingServiceDotNetWrap Instance { get; internal set; }

		public event Action<PreMeetingAPIResult, ulong[]> onListMeeting;
		public event Action<PreMeetingAPIResult, ulong> onScheduleOrEditMeeting;

		public void ProcListMeeting(PreMeetingAPIResult result, ulong[] lstMeetingList)
		{
			onListMeeting?.Invoke(result, lstMeetingList);
		}

		public void ProcScheduleOrEditMeeting(PreMeetingAPIResult result, ulong meetingUniqueID)
		{
			onScheduleOrEditMeeting?.Invoke(result, meetingUniqueID);
		}
	}

	/// <summary>
	/// The managed side of one native schedule-meeting item; Module1 finds it through the GCHandle
	/// kept in the item's ScheduleMeetingItemWrapRoot.
	/// </summary>
	public class CScheduleMeetingItemDotNetWrap
	{
		public event Action<bool> onSupportTelAudioNotification;
		public event Action<bool, string> onMeetingPasswordEnabledStatusNotification;
		public event Action<bool> onJoinBeforeHostEnabledStatusNotification;
		public event Action<bool> onMuteUponEntryEnabledStatusNotification;
		public event Action<bool> onScheduleWithPmiEnabledStatusNotification;
		public event Action<bool, string> onOnlySignedInUserCanJoinEnabledStatusNotification;
		public event Action<bool> onHostInChinaEnabledStatusNotification;
		public event Action<bool, ScheduleRecordType> onAutoRecordEnabledStatusNotification;
		public event Action<bool> onSupportScheduleForNotification;
		public event Action onScheduleMeetingItemDestroyed;

		public void ProcSupportTelAudioNotification(bool canUse)
		{
			onSupportTelAudioNotification?.Invoke(canUse);
		}

		public void ProcMeetingPasswordEnabledStatusNotification(bool enable, string defaultPassword)
		{
			onMeetingPasswordEnabledStatusNotification?.Invoke(enable, defaultPassword);
		}

		public void ProcJoinBeforeHostEnabledStatusNotification(bool enable)
		{
			onJoinBeforeHostEnabledStatusNotification?.Invoke(enable);
		}

		public void ProcMuteUponEntryEnabledStatusNotification(bool enable)
		{
			onMuteUponEntryEnabledStatusNotification?.Invoke(enable);
		}

		public void ProcScheduleWithPmiEnabledStatusNotification(bool enable)
		{
			onScheduleWithPmiEnabledStatusNotification?.Invoke(enable);
		}

		public void ProcOnlySignedInUserCanJoinEnabledStatusNotification(bool enable, string defaultDomain)
		{
			onOnlySignedInUserCanJoinEnabledStatusNotification?.Invoke(enable, defaultDomain);
		}

		public void ProcHostInChinaEnabledStatusNotification(bool enable)
		{
			onHostInChinaEnabledStatusNotification?.Invoke(enable);
		}

		public unsafe void ProcAutoRecordEnabledStatusNotification(bool enable, ScheduleRecordType* defaultType)
		{
			onAutoRecordEnabledStatusNotification?.Invoke(enable, *defaultType);
		}

		public void ProcSupportScheduleForNotification(bool canUse)
		{
			onSupportScheduleForNotification?.Invoke(canUse);
		}

		public void ProcScheduleMeetingItemDestroyed()
		{
			onScheduleMeetingItemDestroyed?.Invoke();
		}
	}
}
