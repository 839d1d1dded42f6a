using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using ZoomProject.Models;
using ZoomProject.Properties;

namespace ZoomProject
{
    /// <summary>
    /// 后台接口：每个方法返回服务器的应答文本，请求失败时返回 null
    /// </summary>
    public static class HttpUtil
    {
        /// <summary>
        /// 本地版本号，与服务器的版本号比较以提示更新
        /// </summary>
        public static string versionCode = "1";

        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// 获取协议、关于我们与购买页面的链接
        /// </summary>
        public static string getXieyi()
        {
            string result = Send(HttpMethod.Get, "agreement", null);
            JToken data = DataOf(result);
            if (data != null)
            {
                PublicData.UserAgreementUrl = (string)data["userAgreementUrl"];
                PublicData.PrivacyAgreementUrl = (string)data["privacyAgreementUrl"];
                PublicData.AboutmeUrl = (string)data["aboutmeUrl"];
                PublicData.Goumai = (string)data["goumai"];
            }
            return result;
        }

        /// <summary>
        /// 用本地保存的 refresh_token 换取新的令牌
        /// </summary>
        public static bool refresh_token()
        {
            string refreshToken = PublicData.GetRefresh_token();
            if (string.IsNullOrEmpty(refreshToken))
            {
                return false;
            }
            string result = Send(HttpMethod.Post, "oauth/token", new Dictionary<string, string>
            {
                { "grant_type", "refresh_token" },
                { "refresh_token", refreshToken },
            });
            return TakeToken(result);
        }

        /// <summary>
        /// 手机号和验证码登录
        /// </summary>
        public static string login(string mobile, string code)
        {
            string result = Send(HttpMethod.Post, "oauth/token", new Dictionary<string, string>
            {
                { "grant_type", "sms" },
                { "mobile", mobile },
                { "code", code },
            });
            TakeToken(result);
            return result;
        }

        /// <summary>
        /// 发送验证码
        /// </summary>
        public static string sendSms(string phone)
        {
            return Send(HttpMethod.Post, "sms/send", new Dictionary<string, string> { { "phone", phone } });
        }

        /// <summary>
        /// 获取最新版本
        /// </summary>
        public static string getUpdateVersion()
        {
            return Send(HttpMethod.Get, "version", null);
        }

        /// <summary>
        /// 获取会议列表
        /// </summary>
        public static string getMeetingList()
        {
            return Send(HttpMethod.Get, "meeting/list", null);
        }

        /// <summary>
        /// 获取固定会议列表
        /// </summary>
        public static string getFixedmeeting()
        {
            return Send(HttpMethod.Get, "fixedmeeting/list", null);
        }

        /// <summary>
        /// 预约会议
        /// </summary>
        public static string yuyue(string beginTime, string hoursLength, string password, string topic)
        {
            return Send(HttpMethod.Post, "meeting/add", new Dictionary<string, string>
            {
                { "beginTime", beginTime },
                { "hoursLength", hoursLength },
                { "meetingPassword", password },
                { "topic", topic },
            });
        }

        /// <summary>
        /// 修改会议
        /// </summary>
        public static string updateMeeting(string id, string beginTime, string hoursLength, string password, string topic)
        {
            return Send(HttpMethod.Post, "meeting/update", new Dictionary<string, string>
            {
                { "id", id },
                { "beginTime", beginTime },
                { "hoursLength", hoursLength },
                { "meetingPassword", password },
                { "topic", topic },
            });
        }

        /// <summary>
        /// 删除会议
        /// </summary>
        public static string deleteMeeting(string id)
        {
            return Send(HttpMethod.Post, "meeting/delete", new Dictionary<string, string> { { "id", id } });
        }

        /// <summary>
        /// 修改固定会议
        /// </summary>
        public static string updateFixedmeeting(string id, string password, string topic)
        {
            return Send(HttpMethod.Post, "fixedmeeting/update", new Dictionary<string, string>
            {
                { "id", id },
                { "password", password },
                { "meetingTopic", topic },
            });
        }

        /// <summary>
        /// 按会议号查询入会信息
        /// </summary>
        public static string addRoom(string meetingNum, string userName)
        {
            return Send(HttpMethod.Post, "room/join", new Dictionary<string, string>
            {
                { "meetingNum", meetingNum },
                { "userName", userName },
            });
        }

        /// <summary>
        /// An answer carrying an access_token is stored: the tokens and the user name on disk, the
        /// user in PublicData.LoginUserInfo.
        /// </summary>
        private static bool TakeToken(string result)
        {
            if (result == null)
            {
                return false;
            }
            JObject answer = JObject.Parse(result);
            if (answer["access_token"] == null)
            {
                return false;
            }
            PublicData.UpdateAppConfig(answer["access_token"].ToString());
            PublicData.UpdateRefresh_token(answer["refresh_token"].ToString());
            PublicData.UpdateUserName(answer["user_name"].ToString());
            JsonConvert.PopulateObject(result, PublicData.LoginUserInfo);
            PublicData.LoginUserInfo.token = answer["access_token"].ToString();
            PublicData.LoginUserInfo.id = answer["user_id"].ToString();
            return true;
        }

        private static JToken DataOf(string result)
        {
            if (result == null)
            {
                return null;
            }
            JObject answer = JObject.Parse(result);
            return answer["code"] != null && answer["code"].ToString() == "200" ? answer["data"] : null;
        }

        private static string Send(HttpMethod method, string path, Dictionary<string, string> form)
        {
            try
            {
                var request = new HttpRequestMessage(method, new Uri(new Uri(Settings.Default.ServerUrl), path));
                if (form != null)
                {
                    request.Content = new FormUrlEncodedContent(form);
                }
                string token = PublicData.GetLoaclToken();
                if (!string.IsNullOrEmpty(token))
                {
                    request.Headers.TryAddWithoutValidation("Authorization", "bearer " + token);
                }
                using (HttpResponseMessage response = client.SendAsync(request).Result)
                {
                    return response.Content.ReadAsStringAsync().Result;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
