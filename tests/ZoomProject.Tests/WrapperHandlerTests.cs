using System;
using System.Collections.Generic;
using Xunit;
using ZOOM_SDK_DOTNET_WRAP;

namespace ZoomProject.Tests
{
    /// <summary>Module1's handlers called the way the native SDK calls them.</summary>
    public unsafe class WrapperHandlerTests : IDisposable
    {
        public WrapperHandlerTests()
        {
            CZoomSDKeDotNetWrap.Instance.Initialize(new InitParam());
        }

        public void Dispose()
        {
            CZoomSDKeDotNetWrap.Instance.CleanUp();
        }

        [Fact]
        public void MeetingServiceEventsReachTheSubscribers()
        {
            var seen = new List<string>();
            var service = CMeetingServiceDotNetWrap.Instance;
            service.onMeetingStatusChanged += (status, result) => seen.Add($"{status}/{result}");
            service.onMeetingStatisticsWarningNotification += type => seen.Add($"warning {(int)type}");
            byte[] key = null;
            IMeetingExternalSecureKeyHandler handler = null;
            service.onMeetingSecureKeyNotification += (k, len, h) => { key = k; handler = h; seen.Add($"key {len}"); };

            Module1.OnMeetingStatusChanged(null, ZOOMSDK.MeetingStatus.MEETING_STATUS_INMEETING, 7);
            Module1.OnMeetingStatisticsWarning(null, (ZOOMSDK.StatisticsWarningType)2);
            sbyte* native = stackalloc sbyte[] { 1, 2, 3 };
            int nativeHandler;
            Module1.OnMeetingSecureKey(null, native, 3, (ZOOMSDK.IMeetingExternalSecureKeyHandler*)&nativeHandler);
            native[0] = 9;

            Assert.Equal(new[] { "MEETING_STATUS_INMEETING/7", "warning 2", "key 3" }, seen);
            Assert.Equal(new byte[] { 1, 2, 3 }, key);
            Assert.Equal((IntPtr)(&nativeHandler), ((IMeetingExternalSecureKeyHandlerImpl)handler).NativePointer);

            Module1.OnMeetingSecureKey(null, native, 0, null);
            Assert.Null(key);
            Assert.Null(handler);
        }

        [Fact]
        public void StatusCalledThroughTheStdFunctionRecordReachesTheSubscribers()
        {
            var seen = new List<string>();
            CMeetingServiceDotNetWrap.Instance.onMeetingStatusChanged += (status, result) => seen.Add($"{status}/{result}");
            // The callable: its table at byte 0, then the binder: the bound handler function, then
            // the tuple whose handler pointer sits 4 bytes in.
            byte* node = stackalloc byte[24];
            int handler;
            *(delegate*<MeetingEventHandler*, ZOOMSDK.MeetingStatus, int, void>*)(node + 4) = &Module1.OnMeetingStatusChanged;
            *(void**)(node + 12) = &handler;
            var status = ZOOMSDK.MeetingStatus.MEETING_STATUS_CONNECTING;
            int code = 3;

            Module1.jyz((std.aps*)node, &status, &code);

            Assert.Equal(new[] { "MEETING_STATUS_CONNECTING/3" }, seen);
        }

        [Fact]
        public void ActiveSpeakersArriveAsManagedIds()
        {
            uint[] ids = null;
            CMeetingAudioControllerDotNetWrap.Instance.onUserActiveAudioChange += list => ids = list;
            uint* list = stackalloc uint[] { 2, 16778240, 16779264 };

            Module1.OnUserActiveAudioChange(null, (ZOOMSDK.bm*)list);

            Assert.Equal(new uint[] { 16778240, 16779264 }, ids);
        }

        [Fact]
        public void BreakoutStartKeepsNullAndEmptyIdsApart()
        {
            var ids = new List<string>();
            CMeetingBreakoutRoomsControllerDotNetWrap.Instance.onBreakoutRoomsStartedNotification += id => ids.Add(id);

            fixed (char* room = "room-1")
            fixed (char* empty = "")
            {
                Module1.OnBreakoutRoomsStarted(null, room);
                Module1.OnBreakoutRoomsStarted(null, empty);
                Module1.OnBreakoutRoomsStarted(null, null);
            }

            Assert.Equal(new[] { "room-1", "", null }, ids);
        }

        [Fact]
        public void ChatMessageIsWrappedAndANullOneDropped()
        {
            var messages = new List<IChatMsgInfoDotNetWrap>();
            CMeetingChatControllerDotNetWrap.Instance.onChatMsgNotifcation += m => messages.Add(m);
            int nativeMessage;

            fixed (char* content = "hello")
            {
                Module1.OnChatMsg(null, (ZOOMSDK.IChatMsgInfo*)&nativeMessage, content);
                Module1.OnChatMsg(null, null, content);
            }

            var message = Assert.Single(messages);
            Assert.Equal((IntPtr)(&nativeMessage), ((IChatMsgInfoDotNetWrapImpl)message).NativePointer);
        }

        [Fact]
        public void VideoStatusAndSpotlightKeepTheirArguments()
        {
            var seen = new List<string>();
            var video = CMeetingVideoControllerDotNetWrap.Instance;
            video.onUserVideoStatusChange += (user, status) => seen.Add($"video {user} {(int)status}");
            video.onSpotlightVideoChangeNotification += (on, user) => seen.Add($"spotlight {on} {user}");

            Module1.OnUserVideoStatusChange(null, 42, (ZOOMSDK.VideoStatus)1);
            Module1.OnSpotlightVideoChange(null, true, 43);

            Assert.Equal(new[] { "video 42 1", "spotlight True 43" }, seen);
        }

        [Fact]
        public void WaitingRoomJoinAndLeaveAreToldApart()
        {
            var seen = new List<string>();
            var room = CMeetingWaitingRoomControllerDotNetWrap.Instance;
            room.onWatingRoomUserJoin += user => seen.Add($"join {user}");
            room.onWatingRoomUserLeft += user => seen.Add($"left {user}");

            Module1.OnWaitingRoomUserJoin(null, 5);
            Module1.OnWaitingRoomUserLeft(null, 6);

            Assert.Equal(new[] { "join 5", "left 6" }, seen);
        }

        [Fact]
        public void PreMeetingListAndScheduleResultArrive()
        {
            ulong[] meetings = null;
            var results = new List<string>();
            var service = CPreMeetingServiceDotNetWrap.Instance;
            service.onListMeeting += (result, list) => { meetings = list; results.Add($"list {(int)result}"); };
            service.onScheduleOrEditMeeting += (result, id) => results.Add($"schedule {(int)result} {id}");
            ulong* list = stackalloc ulong[] { 2, 9876543210, 1 };

            Module1.OnListMeeting(null, (ZOOMSDK.PremeetingAPIResult)0, (ZOOMSDK.bp*)list);
            Module1.OnScheduleOrEditMeeting(null, (ZOOMSDK.PremeetingAPIResult)1, ulong.MaxValue);

            Assert.Equal(new ulong[] { 9876543210, 1 }, meetings);
            Assert.Equal(new[] { "list 0", $"schedule 1 {ulong.MaxValue}" }, results);
        }

        [Fact]
        public void EventsAreDroppedWhileNoInstanceExists()
        {
            var service = CMeetingServiceDotNetWrap.Instance;
            int calls = 0;
            service.onMeetingStatusChanged += (s, r) => calls++;
            CZoomSDKeDotNetWrap.Instance.CleanUp();

            Module1.OnMeetingStatusChanged(null, ZOOMSDK.MeetingStatus.MEETING_STATUS_CONNECTING, 0);
            Module1.OnUserActiveAudioChange(null, null);
            Module1.OnBreakoutRoomsStarted(null, null);
            Module1.OnChatMsg(null, null, null);
            Module1.OnUserVideoStatusChange(null, 1, 0);
            Module1.OnWaitingRoomUserJoin(null, 1);
            Module1.OnListMeeting(null, 0, null);

            Assert.Equal(0, calls);
            Assert.Null(CMeetingServiceDotNetWrap.Instance);
        }
    }
}
