using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;


namespace ZoomProject.Models
{
    /// <summary>
    /// 公共数据
    /// </summary>
    public class PublicData
    {
        /// <summary>
        /// 是否已经初始化SDK
        /// </summary>
        public static bool IsInitSDK = false;
        /// <summary>
        /// 初始化SDK报错信息
        /// </summary>
        public static string initError = "";
        /// <summary>
        /// 应用是否已经认证授权
        /// </summary>
        public static bool IsSDKAuth = false;
        /// <summary>
        /// 系统登录用户信息
        /// </summary>
        public static UserInfo LoginUserInfo = new UserInfo();
        /// <summary>
        /// 主窗体对象
        /// </summary>
        public static Window MainWindow { get; set; }
        /// <summary>
        /// 模态对话框层
        /// </summary>
        public static DockPanel ModalDockPanel { get; set; }

        /// <summary>
        /// 应用程序数据目录
        /// </summary>
        public static string AppdataDirectory = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "lannovex\\");
        
        /// <summary>
        /// 会议列表数据
        /// </summary>
        public static ObservableCollection<MeetInfo> MeetListSouce = new ObservableCollection<MeetInfo>();
        /// <summary>
        /// 固定会议列表数据
        /// </summary>
        public static ObservableCollection<FixedMeeting> FixedMeetingListSouce = new ObservableCollection<FixedMeeting>();

        /// <summary>
        /// 用户协议链接
        /// </summary>
        public static string UserAgreementUrl { get; set; }
        /// <summary>
        /// 购买页面链接
        /// </summary>
        public static string Goumai { get; set; }
        /// <summary>
        /// 隐私协议链接
        /// </summary>
        public static string PrivacyAgreementUrl { get; set; }
        /// <summary>
        /// 关于我们链接
        /// </summary>
        public static string AboutmeUrl { get; set; }

        /// <summary>
        /// 获取会议列表
        /// </summary>
        public static void GetMeetList()
        {
            // 清空数据
            MeetListSouce.Clear();
            // The list is cleared before the request, so it stays empty while loading and remains
            // empty if the request fails or returns no meetings.
            BackgroundWorker bgw = new BackgroundWorker();
            bgw.DoWork += new DoWorkEventHandler(delegate (object s1, DoWorkEventArgs e1)
            {
                // Runs on a worker thread. Parsing and collection updates happen in
                // RunWorkerCompleted, which returns to the calling thread's synchronization
                // context, so calling this from the UI thread keeps the changes to the bound
                // ObservableCollection on that thread.
                e1.Result = HttpUtil.getMeetingList();//执行自定义异步处理函数【中间件】
            });
            // 异步完成
            bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler((object s1, RunWorkerCompletedEventArgs e1) =>
            {
                if (e1.Result != null)
                {
                    var r = JObject.Parse(e1.Result.ToString());
                    // Only a response whose code is the string "200" is used. Any other code is
                    // ignored without clearing or reporting anything.
                    if (r["code"].ToString() == "200")
                    {
                        if (r["data"] != null)
                        {
                            // 解析成功
                            List<MeetInfo> li = JsonConvert.DeserializeObject<List<MeetInfo>>(r["data"].ToString());
                            if (li != null && li.Count > 0)
                            {
                                li.ForEach(s => MeetListSouce.Add(s));
                            }
                        }
                    }
                }
            });
            bgw.RunWorkerAsync();
        }

        /// <summary>
        /// 获取固定会议列表
        /// </summary>
        public static void GetFixedMeetList()
        {
            BackgroundWorker bgw = new BackgroundWorker();
            bgw.DoWork += new DoWorkEventHandler(delegate (object s1, DoWorkEventArgs e1)
            {
                e1.Result = HttpUtil.getFixedmeeting();//执行自定义异步处理函数【中间件】
            });
            // 异步完成
            bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler((object s1, RunWorkerCompletedEventArgs e1) =>
            {
                if (e1.Result != null)
                {
                    var r = JObject.Parse(e1.Result.ToString());
                    if (r["code"].ToString() == "200")
                    {
                        if (r["data"] != null)
                        {
                            // 解析成功
                            List<FixedMeeting> li = JsonConvert.DeserializeObject<List<FixedMeeting>>(r["data"].ToString());
                            if (li != null)
                            {
                                // Cleared once a list has arrived, even an empty one; a failed or
                                // non-200 response keeps the previous fixed meetings.
                                FixedMeetingListSouce.Clear();
                                li.ForEach(s => FixedMeetingListSouce.Add(s));
                            }
                        }
                    }
                }
            });
            bgw.RunWorkerAsync();
        }

        /// <summary>
        /// 退出系统
        /// </summary>
        public static void QuitSystem()
        {
            App.Current.Shutdown();
        }

        /// <summary>
        /// 修改应用程序配置
        /// </summary>
        public static void UpdateAppConfig(string newValue)
        {
            // The folder is created first because File.Delete and FileStream throw
            // DirectoryNotFoundException when it is missing. An empty value deletes the token
            // file, after which GetLoaclToken returns an empty string.
            if (!System.IO.Directory.Exists(AppdataDirectory))
            {
                Directory.CreateDirectory(AppdataDirectory);
            }
            // AppdataDirectory already ends in a backslash, so plain concatenation gives the full
            // path.
            var filePath = AppdataDirectory + "Token.txt";
            if (newValue == "")
            {
                System.IO.File.Delete(filePath);
            }
            else
            {

                // FileMode.Create truncates any existing file. WriteLine adds a line break that
                // the readers strip again.
                FileStream aFile = new FileStream(filePath, FileMode.Create);
                StreamWriter sw = new StreamWriter(aFile, System.Text.Encoding.UTF8);
                sw.WriteLine(newValue);
                sw.Close();
            }
        }
        /// <summary>
        /// 修改应用程序配置refresh_token
        /// </summary>
        public static void UpdateRefresh_token(string newValue)
        {
            if (!System.IO.Directory.Exists(AppdataDirectory))
            {
                Directory.CreateDirectory(AppdataDirectory);
            }
            var filePath = AppdataDirectory + "refresh_token.txt";
            if (newValue == "")
            {
                System.IO.File.Delete(filePath);
            }
            else
            {

                FileStream aFile = new FileStream(filePath, FileMode.Create);
                StreamWriter sw = new StreamWriter(aFile, System.Text.Encoding.UTF8);
                sw.WriteLine(newValue);
                sw.Close();
            }
        }
        /// <summary>
        /// 获取本地token
        /// </summary>
        /// <returns></returns>
        public static string GetLoaclToken()
        {
            string result = string.Empty;
            string FilePath = AppdataDirectory + "Token.txt";//文件路径  
            if (System.IO.File.Exists(FilePath))
            {
                StreamReader sr = new StreamReader(FilePath, System.Text.Encoding.UTF8);//读取文本  
                result = sr.ReadToEnd();
                // Every CR and LF is removed, not only the trailing one, so a stored value must be
                // a single line.
                result = result.Replace("\n", "");
                result = result.Replace("\r", "");
                sr.Close();
            }
            return result;
        }
        /// <summary>
        /// 获取本地refresh_token
        /// </summary>
        /// <returns></returns>
        public static string GetRefresh_token()
        {
            string result = string.Empty;
            string FilePath = AppdataDirectory + "refresh_token.txt";//文件路径  
            if (System.IO.File.Exists(FilePath))
            {
                StreamReader sr = new StreamReader(FilePath, System.Text.Encoding.UTF8);//读取文本  
                result = sr.ReadToEnd();
                result = result.Replace("\n", "");
                result = result.Replace("\r", "");
                sr.Close();
            }
            return result;
        }

        /// <summary>
        /// 修改用户名
        /// </summary>
        /// <param name="newValue"></param>
        public static void UpdateUserName(string newValue)
        {
            if (!System.IO.Directory.Exists(AppdataDirectory))
            {
                Directory.CreateDirectory(AppdataDirectory);
            }
            var filePath = AppdataDirectory + "username.txt";
            if (newValue == "")
            {
                System.IO.File.Delete(filePath);
            }
            else
            {
                // OpenOrCreate does not truncate, so the old file is deleted first. Otherwise a
                // shorter name would keep the tail of the previous one.
                System.IO.File.Delete(filePath);
                FileStream aFile = new FileStream(filePath, FileMode.OpenOrCreate);
                StreamWriter sw = new StreamWriter(aFile, System.Text.Encoding.UTF8);
                sw.WriteLine(newValue);
                sw.Close();
            }
        }

        /// <summary>
        /// 获取本地记录用户名
        /// </summary>
        /// <returns></returns>
        public static string GetUsername()
        {
            string result = string.Empty;
            string FilePath = AppdataDirectory + "username.txt";//文件路径  
            if (System.IO.File.Exists(FilePath))
            {
                StreamReader sr = new StreamReader(FilePath, System.Text.Encoding.UTF8);//读取文本  
                result = sr.ReadToEnd();
                result = result.Replace("\n", "");
                result = result.Replace("\r", "");
                sr.Close();
            }
            return result;
        }
        /// <summary>
        /// 记录会议历史
        /// </summary>
        public static void setHistory(string name, string meetingName,string meetingNum)
        {
            // 读取原历史信息
            var hislist = getHistory();
            // Records are "name,meetingName,meetingNum" joined with ';', newest first. Because
            // fields are split on ',' and records on ';', values containing those characters shift
            // or split the fields.
            string res;
            // 无历史记录
            if (null == hislist || hislist == "" || hislist.Equals(""))
            {
                // 新建历史数据
                res = name + "," + meetingName + ","+ meetingNum + ";";
            }
            else
            {
                // Only the first three split entries are examined, including empty ones and the
                // one dropped as a duplicate, so the file holds at most four records. Example:
                // "D;A;B;C" plus E gives "E;D;A;B".
                string[] ss = hislist.Split(';');
                string tmp = string.Empty;
                // 遍历原历史记录
                for (int i = 0; i < ss.Length && i < 3; i++)
                {
                    // 去掉空数据
                    if (null == ss[i] || ss[i] == "" || ss[i].Equals(""))
                    {
                        continue;
                    }
                    string[] ssi = ss[i].Split(',');
                    // A meeting already in the history is dropped here and re-added at the front.
                    // Each record must have at least three fields, or indexing ssi[2] throws.
                    if (ssi[2] == meetingNum || meetingNum.Equals(ssi[2]))
                    {
                        continue;
                    }
                    if (null == tmp || tmp == "" || tmp.Equals(""))
                    {
                        tmp = ss[i];
                    }
                    else
                    {
                        tmp = tmp + ";" + ss[i];
                    }
                }
                res = name + "," + meetingName + "," + meetingNum + ";" + tmp;
            }
            // 删除原文件
            if (!System.IO.Directory.Exists(AppdataDirectory))
            {
                Directory.CreateDirectory(AppdataDirectory);
            }
            var filepath = AppdataDirectory + "his.txt";
            // Deleted before reopening because OpenOrCreate does not truncate a longer old
            // history.
            System.IO.File.Delete(filepath);
            // 重新写入文件
            FileStream aFile = new FileStream(filepath, FileMode.OpenOrCreate);
            StreamWriter sw = new StreamWriter(aFile, System.Text.Encoding.UTF8);
            sw.WriteLine(res);
            sw.Close();

        }

        /// <summary>
        /// 获取本地历史输入
        /// </summary>
        /// <returns></returns>
        public static string getHistory()
        {
            // Returns an empty string when no history file exists, which setHistory treats as no
            // history.
            var FilePath = AppdataDirectory + "his.txt";//文件路径  
            string result = string.Empty;
            if (System.IO.File.Exists(FilePath))
            {
                StreamReader sr = new StreamReader(FilePath, System.Text.Encoding.UTF8);//读取文本  
                result = sr.ReadToEnd();
                result = result.Replace("\n", "");
                result = result.Replace("\r", "");
                sr.Close();
            }
            return result;
        }
        /// <summary>
        /// 清空会议历史
        /// </summary>
        public static void clearHistory()
        {
            // Checked because File.Delete throws when the folder is missing. A missing file inside
            // an existing folder is not an error.
            if (System.IO.Directory.Exists(AppdataDirectory))
            {
                var filepath = AppdataDirectory + "his.txt";
                System.IO.File.Delete(filepath);
            }
        }
    }
}
