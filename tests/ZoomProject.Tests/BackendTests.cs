using System;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json.Linq;
using Xunit;
using ZoomProject.Backend;
using ZoomProject.Models;

namespace ZoomProject.Tests
{
    /// <summary>The back end's stand-in, started in process on a free loopback port.</summary>
    public sealed class BackendFixture : IDisposable
    {
        public readonly BackendStore Store = new BackendStore();
        private readonly WebApplication app;

        public BackendFixture()
        {
            app = BackendServer.Build(new[] { "--urls", "http://127.0.0.1:0" }, Store);
            app.StartAsync().GetAwaiter().GetResult();
            Url = app.Urls.First() + "/";
        }

        public string Url { get; }

        public void Dispose()
        {
            app.StopAsync().GetAwaiter().GetResult();
        }
    }

    /// <summary>HttpUtil and PublicData against the back end's stand-in.</summary>
    public class BackendTests : IClassFixture<BackendFixture>, IDisposable
    {
        private static int nextPhone = 1000;
        private readonly BackendFixture backend;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "zoomproject-tests-" + Guid.NewGuid().ToString("N"));
        private readonly string savedDirectory = PublicData.AppdataDirectory;

        public BackendTests(BackendFixture backend)
        {
            this.backend = backend;
            Properties.Settings.Default["ServerUrl"] = backend.Url;
            PublicData.AppdataDirectory = folder + Path.DirectorySeparatorChar;
        }

        public void Dispose()
        {
            PublicData.AppdataDirectory = savedDirectory;
            PublicData.LoginUserInfo = new UserInfo();
            PublicData.MeetListSouce.Clear();
            PublicData.FixedMeetingListSouce.Clear();
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        private string LogIn()
        {
            string phone = "1390000" + Interlocked.Increment(ref nextPhone);
            Assert.Equal("200", JObject.Parse(HttpUtil.sendSms(phone))["code"].ToString());
            HttpUtil.login(phone, backend.Store.CodeFor(phone));
            return phone;
        }

        private static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
            {
                Thread.Sleep(50);
            }
            Assert.True(done());
        }

        [Fact]
        public void LoginWithTheSentCodeStoresTheTokensAndTheUser()
        {
            string phone = "13912345678";
            HttpUtil.sendSms(phone);
            JObject refused = JObject.Parse(HttpUtil.login(phone, "wrong"));
            Assert.Equal("验证码错误", refused["error_description"].ToString());
            Assert.Equal("", PublicData.GetLoaclToken());

            JObject answer = JObject.Parse(HttpUtil.login(phone, backend.Store.CodeFor(phone)));

            Assert.Equal(answer["access_token"].ToString(), PublicData.GetLoaclToken());
            Assert.Equal(answer["refresh_token"].ToString(), PublicData.GetRefresh_token());
            Assert.Equal(answer["user_name"].ToString(), PublicData.GetUsername());
            Assert.Equal(answer["user_id"].ToString(), PublicData.LoginUserInfo.id);
            Assert.Equal(PublicData.GetLoaclToken(), PublicData.LoginUserInfo.token);
            Assert.Equal(phone, PublicData.LoginUserInfo.mobile);
            Assert.Equal("个人用户", PublicData.LoginUserInfo.type);
        }

        [Fact]
        public void MalformedPhoneIsRefusedWithAMessage()
        {
            JObject answer = JObject.Parse(HttpUtil.sendSms("12345"));
            Assert.Equal("400", answer["code"].ToString());
            Assert.Equal("手机号码格式不正确", answer["msg"].ToString());
        }

        [Fact]
        public void RefreshTokenNeedsAStoredTokenAndReplacesIt()
        {
            Assert.False(HttpUtil.refresh_token());

            LogIn();
            string oldAccess = PublicData.GetLoaclToken();
            Assert.True(HttpUtil.refresh_token());
            Assert.NotEqual(oldAccess, PublicData.GetLoaclToken());

            PublicData.UpdateRefresh_token("not-issued");
            Assert.False(HttpUtil.refresh_token());
        }

        [Fact]
        public void BookedMeetingsAreListedUpdatedAndDeleted()
        {
            LogIn();
            JObject booked = JObject.Parse(HttpUtil.yuyue("2026-12-15 09:00", "1.5", "", "周会"));
            var meeting = booked["data"].ToObject<MeetInfo>();
            Assert.Equal("2026-12-15 10:30", meeting.endTime);
            Assert.Equal("90", meeting.duration);

            PublicData.GetMeetList();
            WaitFor(() => PublicData.MeetListSouce.Count == 1);
            Assert.Equal(meeting.meetingNum, PublicData.MeetListSouce[0].meetingNum);

            JObject updated = JObject.Parse(HttpUtil.updateMeeting(meeting.id, "2026-12-16 23:30", "1", "123456", "夜会"));
            Assert.Equal("2026-12-17 00:30", updated["data"]["endTime"].ToString());
            Assert.Equal("123456", updated["data"]["meetingPassword"].ToString());

            Assert.Equal("400", JObject.Parse(HttpUtil.yuyue("2026-12-15 09:00", "3", "", "周会"))["code"].ToString());
            Assert.Equal("200", JObject.Parse(HttpUtil.deleteMeeting(meeting.id))["code"].ToString());
            Assert.Equal("404", JObject.Parse(HttpUtil.deleteMeeting(meeting.id))["code"].ToString());
            Assert.Empty(JObject.Parse(HttpUtil.getMeetingList())["data"]);
        }

        [Fact]
        public void RoomLookupKnowsBookedNumbersOnly()
        {
            LogIn();
            var meeting = JObject.Parse(HttpUtil.yuyue("2026-12-15 09:00", "0.5", "", "周会"))["data"].ToObject<MeetInfo>();

            JToken known = JObject.Parse(HttpUtil.addRoom(meeting.meetingNum, "bob"))["data"];
            JObject unknown = JObject.Parse(HttpUtil.addRoom("1", "bob"));

            Assert.Equal(meeting.meetingNum, known["meetingId"].ToString());
            Assert.Equal(meeting.userId, known["zoomUserId"].ToString());
            Assert.Equal(meeting.token, known["token"].ToString());
            Assert.Equal("200", unknown["code"].ToString());
            Assert.Equal(JTokenType.Null, unknown["data"].Type);
        }

        [Fact]
        public void FixedRoomExistsOnlyAfterTheUserWasMadePaid()
        {
            string phone = LogIn();
            Assert.Empty(JObject.Parse(HttpUtil.getFixedmeeting())["data"]);

            backend.Store.MakePaid(phone);
            PublicData.GetFixedMeetList();
            WaitFor(() => PublicData.FixedMeetingListSouce.Count == 1);
            FixedMeeting room = PublicData.FixedMeetingListSouce[0];

            Assert.Equal("200", JObject.Parse(HttpUtil.updateFixedmeeting(room.id, "654321", "大会议室"))["code"].ToString());
            JToken listed = JObject.Parse(HttpUtil.getFixedmeeting())["data"][0];
            Assert.Equal("大会议室", listed["meetingTopic"].ToString());
            Assert.Equal(room.meetingNum, JObject.Parse(HttpUtil.addRoom(room.meetingNum, "bob"))["data"]["meetingId"].ToString());
            HttpUtil.refresh_token();
            Assert.Equal("企业用户", PublicData.LoginUserInfo.type);

            LogIn();
            PublicData.GetFixedMeetList();
            WaitFor(() => PublicData.FixedMeetingListSouce.Count == 0);
        }

        [Fact]
        public void CallsWithoutAKnownTokenAreRefused()
        {
            Assert.Equal("401", JObject.Parse(HttpUtil.getMeetingList())["code"].ToString());
            PublicData.UpdateAppConfig("forged");
            Assert.Equal("401", JObject.Parse(HttpUtil.addRoom("85000000001", "bob"))["code"].ToString());
        }

        [Fact]
        public async System.Threading.Tasks.Task AgreementLinksPointAtPagesTheStandInServes()
        {
            HttpUtil.getXieyi();

            Assert.StartsWith(backend.Url, PublicData.AboutmeUrl);
            Assert.StartsWith(backend.Url, PublicData.Goumai);
            string page = await new System.Net.Http.HttpClient().GetStringAsync(PublicData.UserAgreementUrl);
            Assert.Contains("用户协议", page);
        }
    }
}
