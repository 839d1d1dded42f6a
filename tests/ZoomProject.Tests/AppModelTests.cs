using System;
using System.IO;
using Xunit;
using ZOOM_SDK_DOTNET_WRAP;
using ZoomProject.Models;

namespace ZoomProject.Tests
{
    /// <summary>The app's non-UI code: PublicData's files, the models, and starting a meeting in the SDK.</summary>
    public class AppModelTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "zoomproject-tests-" + Guid.NewGuid().ToString("N"));
        private readonly string savedDirectory = PublicData.AppdataDirectory;

        public AppModelTests()
        {
            PublicData.AppdataDirectory = folder + Path.DirectorySeparatorChar;
        }

        public void Dispose()
        {
            PublicData.AppdataDirectory = savedDirectory;
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void HistoryKeepsNewestFirstMovesARepeatToTheFrontAndHoldsFourAtMost()
        {
            PublicData.setHistory("n", "A", "1");
            PublicData.setHistory("n", "B", "2");
            PublicData.setHistory("n", "C", "3");
            Assert.Equal("n,C,3;n,B,2;n,A,1", PublicData.getHistory());

            PublicData.setHistory("n", "A again", "1");
            Assert.Equal("n,A again,1;n,C,3;n,B,2", PublicData.getHistory());

            PublicData.setHistory("n", "D", "4");
            PublicData.setHistory("n", "E", "5");
            Assert.Equal("n,E,5;n,D,4;n,A again,1;n,C,3", PublicData.getHistory());

            PublicData.clearHistory();
            Assert.Equal("", PublicData.getHistory());
        }

        [Fact]
        public void TokenAndUserNameFilesAreStoredReadBackOnOneLineAndDeletedByAnEmptyValue()
        {
            Assert.Equal("", PublicData.GetLoaclToken());

            PublicData.UpdateAppConfig("access-1");
            PublicData.UpdateRefresh_token("refresh-1");
            PublicData.UpdateUserName("a much longer name");
            PublicData.UpdateUserName("bob");

            Assert.Equal("access-1", PublicData.GetLoaclToken());
            Assert.Equal("refresh-1", PublicData.GetRefresh_token());
            Assert.Equal("bob", PublicData.GetUsername());

            PublicData.UpdateAppConfig("");
            PublicData.UpdateRefresh_token("");
            PublicData.UpdateUserName("");
            Assert.Equal("", PublicData.GetLoaclToken());
            Assert.Equal("", PublicData.GetRefresh_token());
            Assert.Equal("", PublicData.GetUsername());
        }

        [Fact]
        public void FixedMeetingReadsABareObjectOrAFullResponse()
        {
            const string room = "{\"id\":\"7\",\"meetingNum\":\"8001\",\"userId\":\"u\",\"meetingTopic\":\"Room\",\"beginTime\":\"\",\"endTime\":\"\",\"password\":\"\",\"capacity\":\"100\"}";
            var bare = new FixedMeeting();
            bare.setJsonData(room);
            var full = new FixedMeeting();
            full.setJsonData("{\"code\":200,\"msg\":\"ok\",\"data\":" + room.Replace("\"password\":\"\"", "\"password\":\"123456\"") + "}");

            Assert.Equal("8001", bare.meetingNum);
            Assert.Equal("Room", full.meetingTopic);
            Assert.Equal("会议ID:8001\r\n会议密码:入会无需密码\r\n会议时间: 无", bare.copyMeetingInfo());
            Assert.Equal("会议ID:8001\r\n会议密码:123456\r\n会议时间: 无", full.copyMeetingInfo());
        }

        [Fact]
        public void MeetInfoCopyTextHasNumberPasswordAndTime()
        {
            var meeting = new MeetInfo { meetingNum = "123", beginTime = "2026-12-15 09:00", endTime = "2026-12-15 10:30" };
            Assert.Equal("会议ID:123\r\n会议密码:入会无需密码\r\n会议时间: 2026-12-15 09:00 - 2026-12-15 10:30", meeting.copyMeetingInfo());

            meeting.meetingPassword = "654321";
            Assert.Contains("会议密码:654321\r\n", meeting.copyMeetingInfo());
        }

        [Fact]
        public void StartingAMeetingDeliversItsStatusThroughTheWrapper()
        {
            Assert.Equal(SDKError.SDKERR_SUCCESS, SDKOption.InitSDK());
            try
            {
                SDKOption.SDKAuth();
                Assert.False(PublicData.IsSDKAuth);
                Properties.Settings.Default["SdkKey"] = "key";
                Properties.Settings.Default["SdkSecret"] = "secret";
                SDKOption.SDKAuth();
                Assert.True(PublicData.IsSDKAuth);
                var statuses = new System.Collections.Generic.List<MeetingStatus>();
                CZoomSDKeDotNetWrap.Instance.GetMeetingServiceWrap().onMeetingStatusChanged += (status, result) => statuses.Add(status);

                new JoinMeeting().StartMeet(new MeetInfo { meetingNum = "85012345678", userId = "u-1", token = "zak" }, "bob");

                Assert.Equal(new[] { MeetingStatus.MEETING_STATUS_CONNECTING, MeetingStatus.MEETING_STATUS_INMEETING }, statuses);
            }
            finally
            {
                SDKOption.CleanUpSDK();
                PublicData.IsSDKAuth = false;
                Properties.Settings.Default["SdkKey"] = "";
                Properties.Settings.Default["SdkSecret"] = "";
            }
        }
    }
}
