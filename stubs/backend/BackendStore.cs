// Stand-in for the vendor's back end: its data, kept in memory (see Program.cs).
using System.Globalization;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace ZoomProject.Backend
{
    public class BackendUser
    {
        public string Id;
        public string Mobile;
        public string Name;
        public string Type = BackendStore.PersonalType;
        public string AccessToken;
        public string RefreshToken;
    }

    /// <summary>A booked meeting, in the shape of the app's MeetInfo.</summary>
    public class BackendMeeting
    {
        public string id { get; set; }
        public string meetingNum { get; set; }
        public string userId { get; set; }
        public string userName { get; set; }
        public string topic { get; set; }
        public string beginTime { get; set; }
        public string endTime { get; set; }
        public string hoursLength { get; set; }
        public string duration { get; set; }
        public string meetingPassword { get; set; }
        public string signature { get; set; }
        public string token { get; set; }
    }

    /// <summary>A fixed meeting room, in the shape of the app's FixedMeeting.</summary>
    public class BackendFixedMeeting
    {
        public string id { get; set; }
        public string meetingNum { get; set; }
        public string userId { get; set; }
        public string meetingTopic { get; set; }
        public string beginTime { get; set; }
        public string endTime { get; set; }
        public string password { get; set; }
        public string capacity { get; set; }
    }

    public class BackendStore
    {
        public const string VersionCode = "1";
        public const string PersonalType = "个人用户";
        public const string PaidType = "企业用户";
        public static readonly double[] Lengths = { 0.5, 1, 1.5, 2 };
        private const string TimeFormat = "yyyy-MM-dd HH:mm";

        private readonly object sync = new object();
        private readonly Dictionary<string, string> codes = new Dictionary<string, string>();
        private readonly Dictionary<string, BackendUser> users = new Dictionary<string, BackendUser>();
        private readonly List<BackendMeeting> meetings = new List<BackendMeeting>();
        private readonly List<BackendFixedMeeting> fixedMeetings = new List<BackendFixedMeeting>();
        private int nextId = 1;
        private long nextMeetingNum = 85000000001;

        /// <summary>Makes a 6-digit code for a well-formed mobile number; null for a malformed one.</summary>
        public string SendCode(string phone)
        {
            if (phone == null || !Regex.IsMatch(phone, "^1[3-9][0-9]{9}$"))
            {
                return null;
            }
            string code = RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6");
            lock (sync)
            {
                codes[phone] = code;
            }
            return code;
        }

        /// <summary>The code last sent to that number, or null.</summary>
        public string CodeFor(string phone)
        {
            lock (sync)
            {
                return codes.TryGetValue(phone, out string code) ? code : null;
            }
        }

        /// <summary>Signs in with the code last sent (used up by a right answer), creating the user on first sign-in.</summary>
        public BackendUser SignIn(string mobile, string code)
        {
            lock (sync)
            {
                if (mobile == null || code == null || !codes.TryGetValue(mobile, out string sent) || sent != code)
                {
                    return null;
                }
                codes.Remove(mobile);
                if (!users.TryGetValue(mobile, out BackendUser user))
                {
                    user = new BackendUser { Id = NextId(), Mobile = mobile, Name = "用户" + mobile.Substring(mobile.Length - 4) };
                    users[mobile] = user;
                }
                IssueTokens(user);
                return user;
            }
        }

        /// <summary>Issues new tokens for the user holding that refresh token; the old ones stop working.</summary>
        public BackendUser Refresh(string refreshToken)
        {
            lock (sync)
            {
                BackendUser user = users.Values.FirstOrDefault(u => refreshToken != null && u.RefreshToken == refreshToken);
                if (user != null)
                {
                    IssueTokens(user);
                }
                return user;
            }
        }

        public BackendUser UserByToken(string accessToken)
        {
            lock (sync)
            {
                return users.Values.FirstOrDefault(u => u.AccessToken == accessToken);
            }
        }

        /// <summary>
        /// Makes the user a paying account with a fixed meeting room. Nothing but a test's own
        /// in-process call reaches this: no route, option or file does.
        /// </summary>
        public void MakePaid(string mobile)
        {
            lock (sync)
            {
                BackendUser user = users[mobile];
                user.Type = PaidType;
                fixedMeetings.Add(new BackendFixedMeeting
                {
                    id = NextId(),
                    meetingNum = NextMeetingNum(),
                    userId = user.Id,
                    meetingTopic = user.Name + "的会议室",
                    beginTime = "",
                    endTime = "",
                    password = "",
                    capacity = "100",
                });
            }
        }

        public List<BackendMeeting> MeetingsOf(BackendUser user)
        {
            lock (sync)
            {
                return meetings.Where(m => m.userId == user.Id).ToList();
            }
        }

        public BackendMeeting AddMeeting(BackendUser user, DateTime begin, double hours, string password, string topic)
        {
            lock (sync)
            {
                var meeting = new BackendMeeting
                {
                    id = NextId(),
                    meetingNum = NextMeetingNum(),
                    userId = user.Id,
                    userName = user.Name,
                    signature = RandomText(),
                    token = RandomText(),
                };
                SetMeeting(meeting, begin, hours, password, topic);
                meetings.Add(meeting);
                return meeting;
            }
        }

        public BackendMeeting UpdateMeeting(BackendUser user, string id, DateTime begin, double hours, string password, string topic)
        {
            lock (sync)
            {
                BackendMeeting meeting = meetings.FirstOrDefault(m => m.id == id && m.userId == user.Id);
                if (meeting != null)
                {
                    SetMeeting(meeting, begin, hours, password, topic);
                }
                return meeting;
            }
        }

        public bool DeleteMeeting(BackendUser user, string id)
        {
            lock (sync)
            {
                return meetings.RemoveAll(m => m.id == id && m.userId == user.Id) > 0;
            }
        }

        public List<BackendFixedMeeting> FixedMeetingsOf(BackendUser user)
        {
            lock (sync)
            {
                return fixedMeetings.Where(m => m.userId == user.Id).ToList();
            }
        }

        public bool UpdateFixedMeeting(BackendUser user, string id, string password, string topic)
        {
            lock (sync)
            {
                BackendFixedMeeting room = fixedMeetings.FirstOrDefault(m => m.id == id && m.userId == user.Id);
                if (room == null)
                {
                    return false;
                }
                room.password = password ?? "";
                room.meetingTopic = topic;
                return true;
            }
        }

        /// <summary>What the SDK needs to start a booked or fixed meeting with that number; null for an unknown one.</summary>
        public object FindRoom(string meetingNum)
        {
            lock (sync)
            {
                BackendMeeting meeting = meetings.FirstOrDefault(m => m.meetingNum == meetingNum);
                if (meeting != null)
                {
                    return new { meetingId = meeting.meetingNum, zoomUserId = meeting.userId, signature = meeting.signature, token = meeting.token, topic = meeting.topic, vhall = false };
                }
                BackendFixedMeeting room = fixedMeetings.FirstOrDefault(m => m.meetingNum == meetingNum);
                if (room != null)
                {
                    return new { meetingId = room.meetingNum, zoomUserId = room.userId, signature = RandomText(), token = RandomText(), topic = room.meetingTopic, vhall = false };
                }
                return null;
            }
        }

        private static void SetMeeting(BackendMeeting meeting, DateTime begin, double hours, string password, string topic)
        {
            meeting.topic = topic;
            meeting.meetingPassword = password ?? "";
            meeting.beginTime = begin.ToString(TimeFormat, CultureInfo.InvariantCulture);
            meeting.endTime = begin.AddHours(hours).ToString(TimeFormat, CultureInfo.InvariantCulture);
            meeting.hoursLength = hours.ToString(CultureInfo.InvariantCulture);
            meeting.duration = ((int)(hours * 60)).ToString(CultureInfo.InvariantCulture);
        }

        private void IssueTokens(BackendUser user)
        {
            user.AccessToken = RandomText();
            user.RefreshToken = RandomText();
        }

        private string NextId()
        {
            return (nextId++).ToString(CultureInfo.InvariantCulture);
        }

        private string NextMeetingNum()
        {
            return (nextMeetingNum++).ToString(CultureInfo.InvariantCulture);
        }

        private static string RandomText()
        {
            return Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
        }
    }
}
