// Stand-in for the vendor's back end: its routes (see Program.cs).
using System.Globalization;
using System.Text.Json;

namespace ZoomProject.Backend
{
    public static class BackendServer
    {
        public const string DefaultUrl = "http://127.0.0.1:5080";

        private static readonly JsonSerializerOptions Json = new JsonSerializerOptions { PropertyNamingPolicy = null, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        private static readonly Dictionary<string, string> Pages = new Dictionary<string, string>
        {
            { "user-agreement", "用户协议" },
            { "privacy", "隐私政策" },
            { "about", "关于我们" },
            { "buy", "购买" },
            { "download", "下载" },
        };

        public static WebApplication Build(string[] args, BackendStore store)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
            if (string.IsNullOrEmpty(builder.Configuration["urls"]))
            {
                builder.WebHost.UseUrls(DefaultUrl);
            }
            WebApplication app = builder.Build();

            app.MapGet("/agreement", (HttpRequest request) => Ok(new
            {
                userAgreementUrl = PageUrl(request, "user-agreement"),
                privacyAgreementUrl = PageUrl(request, "privacy"),
                aboutmeUrl = PageUrl(request, "about"),
                goumai = PageUrl(request, "buy"),
            }));
            app.MapGet("/pages/{name}", (string name) => Pages.TryGetValue(name, out string title)
                ? Results.Content("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + title + "</title></head><body><h1>" + title + "</h1></body></html>", "text/html; charset=utf-8")
                : Results.NotFound());
            app.MapGet("/version", (HttpRequest request) => Ok(new { versionCode = BackendStore.VersionCode, downloadUrl = PageUrl(request, "download") }));

            app.MapPost("/sms/send", (HttpRequest request) =>
            {
                string phone = request.Form["phone"];
                string code = store.SendCode(phone);
                if (code == null)
                {
                    return Refuse(400, "手机号码格式不正确");
                }
                Console.WriteLine("短信验证码 " + phone + ": " + code);
                return Ok(null);
            });

            app.MapPost("/oauth/token", (HttpRequest request) =>
            {
                IFormCollection form = request.Form;
                string grantType = form["grant_type"];
                BackendUser user;
                if (grantType == "sms")
                {
                    user = store.SignIn(form["mobile"], form["code"]);
                    if (user == null)
                    {
                        return TokenError("invalid_grant", "验证码错误");
                    }
                }
                else if (grantType == "refresh_token")
                {
                    user = store.Refresh(form["refresh_token"]);
                    if (user == null)
                    {
                        return TokenError("invalid_grant", "登录已过期，请重新登录");
                    }
                }
                else
                {
                    return TokenError("unsupported_grant_type", "不支持的授权方式");
                }
                return Results.Json(new
                {
                    access_token = user.AccessToken,
                    token_type = "bearer",
                    refresh_token = user.RefreshToken,
                    expires_in = 7200,
                    user_id = user.Id,
                    account = user.Mobile,
                    user_name = user.Name,
                    nick_name = user.Name,
                    real_name = "",
                    mobile = user.Mobile,
                    type = user.Type,
                    tenant_id = "000000",
                    avatar = "",
                    client_id = "desktop",
                    role_name = "user",
                    role_id = "1",
                    dept_id = "1",
                    license = "",
                }, Json);
            });

            app.MapGet("/meeting/list", (HttpRequest request) => WithUser(store, request, user => Ok(store.MeetingsOf(user))));
            app.MapPost("/meeting/add", (HttpRequest request) => WithUser(store, request, user =>
            {
                string error = ReadMeeting(request.Form, out DateTime begin, out double hours);
                return error != null ? Refuse(400, error) : Ok(store.AddMeeting(user, begin, hours, request.Form["meetingPassword"], request.Form["topic"]));
            }));
            app.MapPost("/meeting/update", (HttpRequest request) => WithUser(store, request, user =>
            {
                string error = ReadMeeting(request.Form, out DateTime begin, out double hours);
                if (error != null)
                {
                    return Refuse(400, error);
                }
                BackendMeeting meeting = store.UpdateMeeting(user, request.Form["id"], begin, hours, request.Form["meetingPassword"], request.Form["topic"]);
                return meeting == null ? Refuse(404, "会议不存在") : Ok(meeting);
            }));
            app.MapPost("/meeting/delete", (HttpRequest request) => WithUser(store, request, user =>
                store.DeleteMeeting(user, request.Form["id"]) ? Ok(null) : Refuse(404, "会议不存在")));
            app.MapGet("/fixedmeeting/list", (HttpRequest request) => WithUser(store, request, user => Ok(store.FixedMeetingsOf(user))));
            app.MapPost("/fixedmeeting/update", (HttpRequest request) => WithUser(store, request, user =>
                store.UpdateFixedMeeting(user, request.Form["id"], request.Form["password"], request.Form["meetingTopic"]) ? Ok(null) : Refuse(404, "会议室不存在")));
            app.MapPost("/room/join", (HttpRequest request) => WithUser(store, request, user => Ok(store.FindRoom(request.Form["meetingNum"]))));
            return app;
        }

        private static string PageUrl(HttpRequest request, string name)
        {
            return request.Scheme + "://" + request.Host + "/pages/" + name;
        }

        private static string ReadMeeting(IFormCollection form, out DateTime begin, out double hours)
        {
            hours = 0;
            if (string.IsNullOrWhiteSpace(form["topic"]))
            {
                begin = default(DateTime);
                return "请输入会议主题";
            }
            if (!DateTime.TryParseExact(form["beginTime"], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out begin))
            {
                return "请选择会议时间";
            }
            string length = ((string)form["hoursLength"] ?? "").Replace(',', '.');
            if (!double.TryParse(length, NumberStyles.Float, CultureInfo.InvariantCulture, out hours) || !BackendStore.Lengths.Contains(hours))
            {
                return "会议时长不正确";
            }
            return null;
        }

        private static IResult WithUser(BackendStore store, HttpRequest request, Func<BackendUser, IResult> action)
        {
            string header = request.Headers.Authorization;
            const string scheme = "bearer ";
            BackendUser user = header != null && header.StartsWith(scheme, StringComparison.OrdinalIgnoreCase)
                ? store.UserByToken(header.Substring(scheme.Length).Trim())
                : null;
            return user == null ? Refuse(401, "请先登录") : action(user);
        }

        private static IResult Ok(object data)
        {
            return Results.Json(new { code = 200, msg = "操作成功", data = data }, Json);
        }

        private static IResult Refuse(int code, string msg)
        {
            return Results.Json(new { code = code, msg = msg }, Json, statusCode: code);
        }

        private static IResult TokenError(string error, string description)
        {
            return Results.Json(new { error = error, error_description = description }, Json, statusCode: 400);
        }
    }
}
