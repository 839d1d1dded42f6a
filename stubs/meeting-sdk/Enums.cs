// Stand-in for the meeting SDK's enums: the native ones (namespace ZOOMSDK) and their managed twins
// (namespace ZOOM_SDK_DOTNET_WRAP). Module1 casts between the twins by number, so each pair keeps
// the same numbers. Only the members that this program names are listed.
namespace ZOOMSDK
{
	public enum MeetingStatus
	{
		MEETING_STATUS_IDLE = 0,
		MEETING_STATUS_CONNECTING = 1,
		MEETING_STATUS_INMEETING = 2,
	}

	public enum StatisticsWarningType { }

	public enum VideoStatus { }

	public enum RemoteControlStatus { }

	public enum PremeetingAPIResult { }

	public enum SCHEDULERECTYPE { }

	public enum SDKCustomizedStringType { }

	public enum SDKCustomizedURLType { }

	public enum CustomizedShareAnnotationStatus { }
}

namespace ZOOM_SDK_DOTNET_WRAP
{
	public enum MeetingStatus
	{
		MEETING_STATUS_IDLE = 0,
		MEETING_STATUS_CONNECTING = 1,
		MEETING_STATUS_INMEETING = 2,
	}

	public enum StatisticsWarningType { }

	public enum VideoStatus { }

	public enum PreMeetingAPIResult { }

	public enum ScheduleRecordType { }
}
