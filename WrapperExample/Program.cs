// Does the native SDK's part for the wrapper's handlers: initialises the SDK stand-in, subscribes to
// the wrapper classes' events, makes the native inputs and calls each of Module1's handlers that a
// 64-bit process can run, printing what every event delivers.
// Usage: dotnet run --project WrapperExample [meeting status number] [user id]
using System;
using System.Runtime.InteropServices;
using ZOOM_SDK_DOTNET_WRAP;

internal static unsafe class Program
{
    private static void Main(string[] args)
    {
        int status = args.Length > 0 ? int.Parse(args[0]) : (int)MeetingStatus.MEETING_STATUS_INMEETING;
        uint userId = args.Length > 1 ? uint.Parse(args[1]) : 16778240u;

        CZoomSDKeDotNetWrap.Instance.Initialize(new InitParam());
        Subscribe();

        Module1.OnMeetingStatusChanged(null, (ZOOMSDK.MeetingStatus)status, 0);
        Module1.OnMeetingStatisticsWarning(null, (ZOOMSDK.StatisticsWarningType)1);
        sbyte* key = stackalloc sbyte[] { 0x11, 0x22, 0x33, 0x44 };
        int keyHandler;
        Module1.OnMeetingSecureKey(null, key, 4, (ZOOMSDK.IMeetingExternalSecureKeyHandler*)&keyHandler);

        // The stand-in's native id list: an int count, then the ids (uint from byte 4, ulong from byte 8).
        uint* speakers = stackalloc uint[] { 2, userId, userId + 1 };
        Module1.OnUserActiveAudioChange(null, (ZOOMSDK.bm*)speakers);

        IntPtr room = Marshal.StringToHGlobalUni("breakout-1");
        Module1.OnBreakoutRoomsStarted(null, (char*)room);
        int chatMessage;
        IntPtr content = Marshal.StringToHGlobalUni("hello");
        Module1.OnChatMsg(null, (ZOOMSDK.IChatMsgInfo*)&chatMessage, (char*)content);

        Module1.OnUserVideoStatusChange(null, userId, (ZOOMSDK.VideoStatus)1);
        Module1.OnSpotlightVideoChange(null, true, userId);
        Module1.OnWaitingRoomUserJoin(null, userId);
        Module1.OnWaitingRoomUserLeft(null, userId);

        ulong* meetings = stackalloc ulong[] { 2, 85000000001, 85000000002 };
        Module1.OnListMeeting(null, (ZOOMSDK.PremeetingAPIResult)0, (ZOOMSDK.bp*)meetings);
        Module1.OnScheduleOrEditMeeting(null, (ZOOMSDK.PremeetingAPIResult)0, 85000000003);

        Marshal.FreeHGlobal(room);
        Marshal.FreeHGlobal(content);
        CZoomSDKeDotNetWrap.Instance.CleanUp();
    }

    private static void Subscribe()
    {
        CMeetingServiceDotNetWrap meeting = CMeetingServiceDotNetWrap.Instance;
        meeting.onMeetingStatusChanged += (status, result) => Console.WriteLine($"meeting status: {status} ({(int)status}), result {result}");
        meeting.onMeetingStatisticsWarningNotification += type => Console.WriteLine($"statistics warning: {(int)type}");
        meeting.onMeetingSecureKeyNotification += (key, len, handler) =>
            Console.WriteLine($"secure key: {BitConverter.ToString(key)} ({len} bytes), handler {(handler == null ? "none" : "given")}");
        CMeetingAudioControllerDotNetWrap.Instance.onUserActiveAudioChange += ids => Console.WriteLine($"active speakers: {string.Join(", ", ids)}");
        CMeetingBreakoutRoomsControllerDotNetWrap.Instance.onBreakoutRoomsStartedNotification += id => Console.WriteLine($"breakout rooms started: {id}");
        CMeetingChatControllerDotNetWrap.Instance.onChatMsgNotifcation += message =>
            Console.WriteLine($"chat message: native 0x{((IChatMsgInfoDotNetWrapImpl)message).NativePointer.ToInt64():x}");
        CMeetingVideoControllerDotNetWrap.Instance.onUserVideoStatusChange += (user, status) => Console.WriteLine($"video status: user {user}, status {(int)status}");
        CMeetingVideoControllerDotNetWrap.Instance.onSpotlightVideoChangeNotification += (on, user) => Console.WriteLine($"spotlight: {on}, user {user}");
        CMeetingWaitingRoomControllerDotNetWrap.Instance.onWatingRoomUserJoin += user => Console.WriteLine($"waiting room join: user {user}");
        CMeetingWaitingRoomControllerDotNetWrap.Instance.onWatingRoomUserLeft += user => Console.WriteLine($"waiting room left: user {user}");
        CPreMeetingServiceDotNetWrap.Instance.onListMeeting += (result, ids) => Console.WriteLine($"meeting list: result {(int)result}, meetings {string.Join(", ", ids)}");
        CPreMeetingServiceDotNetWrap.Instance.onScheduleOrEditMeeting += (result, id) => Console.WriteLine($"schedule or edit: result {(int)result}, meeting {id}");
    }
}
