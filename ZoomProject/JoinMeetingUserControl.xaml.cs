/*
 * Lets a user join a meeting by number and nickname, and keeps a three-row list of recent joins.
 * BtnJoinMeet_Click checks the input, looks the room up through HttpUtil.addRoom on a
 * BackgroundWorker and, on a "200" reply, builds a MeetInfo, stores the join in the PublicData
 * history and starts the meeting. The history is one string from PublicData, with entries split by
 * ';' and fields by ',' in name, topic, number order. UpdateRichTextBox shows it, the row handlers
 * copy an entry back into the inputs, and HisClean_MouseDown empties it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Net.Http;
using ZoomProject.Models;
using System.ComponentModel;
using Newtonsoft.Json.Linq;
using System.Threading;

namespace ZoomProject
{
    /// <summary>
    /// JoinMeetingUserControl.xaml 的交互逻辑
    /// </summary>
    public partial class JoinMeetingUserControl : UserControl
    {
        public delegate void UIReturnFunction();
        /// <summary>
        /// Raised when the return button is pressed, so the host can switch away from this control.
        /// </summary>
        public event UIReturnFunction UIReturn;
        string ClipboardText = String.Empty;
        
        public JoinMeetingUserControl()
        {
            InitializeComponent();
        }

        private void BtnReturn_Click(object sender, RoutedEventArgs e)
        {
            // The history popup is hidden first so it is not left open when the control is left.
            his.Visibility = Visibility.Hidden;
            if (UIReturn != null)
                UIReturn();
        }

        private void BtnJoinMeet_Click(object sender, RoutedEventArgs e)
        {
            his.Visibility = Visibility.Hidden;
            //检查会议号和用户名
            string ErrorInfo = string.Empty;
            // Both fields are trimmed, so whitespace-only input counts as empty; the meeting
            // number is checked before the nickname, and only the first error is shown.
            if (string.IsNullOrEmpty(MeetID.Text.Trim()))
            {
                ErrorInfo = "请输入会议号";
            }   
            else if (string.IsNullOrEmpty(MeetUserName.Text.Trim()))
            {
                ErrorInfo = "请输入昵称";
            }   
            if(!string.IsNullOrEmpty(ErrorInfo))
            {
                MessageBoxWindow MsgBox = new MessageBoxWindow("确定", ErrorInfo);
                MsgBox.ShowDialog();
                return;
            }
            
            //查询会议
            BtnJoinMeet.IsEnabled = false;
            // The original caption is saved so the completion handler can restore it after the
            // "loading" text.
            var contnit = BtnJoinMeet.Content as string;
            BtnJoinMeet.Content = "加载中...";
            var roomId = this.MeetID.Text.Trim();
            var username = this.MeetUserName.Text.Trim();
            var worker = new BackgroundWorker();
            worker.DoWork += (s1, e1) =>
            {
                // The HTTP call runs on a worker thread so the UI stays responsive; its raw reply
                // string becomes the result read on completion.
                e1.Result = HttpUtil.addRoom(roomId, username);
            };
            //查询完成
            worker.RunWorkerCompleted += (s1, e1) =>
            {
                BtnJoinMeet.IsEnabled = true;
                BtnJoinMeet.Content = contnit;
                // A null reply only restores the button; no message is shown.
                if (e1.Result != null)
                {
                    var jsonObj = JObject.Parse(e1.Result.ToString());
                    if (jsonObj["code"].ToString() == "200")
                    {
                        var jsonData = jsonObj["data"];
                        // Missing or null data, or a "vhall" flag of "true" or "True", is treated
                        // as a meeting number that does not exist.
                        if (jsonData == null || jsonData.Type == JTokenType.Null || (jsonData["vhall"] != null && (jsonData["vhall"].ToString() == "true" || jsonData["vhall"].ToString() == "True")))
                        {
                            BtnJoinMeet.IsEnabled = true;
                            BtnJoinMeet.Content = contnit;
                            MessageBoxWindow msgwin = new MessageBoxWindow("确定", "会议号不存在!");
                            msgwin.ShowDialog();
                            return;
                        }

                        MeetInfo meet = new MeetInfo();
                        // These five fields of data are required; any that is missing throws when
                        // read.
                        meet.meetingNum = jsonData["meetingId"].ToString();
                        meet.userId = jsonData["zoomUserId"].ToString();
                        meet.signature = jsonData["signature"].ToString();
                        meet.token = jsonData["token"].ToString();
                        meet.topic= jsonData["topic"].ToString();
                        //保存历史数据
                        PublicData.setHistory(MeetUserName.Text.Trim(), meet.topic, MeetID.Text.Trim());

                        // The refresh is handed to the dispatcher from a separate thread instead
                        // of being called directly, so it runs on the UI thread after that thread
                        // is free again.
                        Thread t1 = new Thread(new ThreadStart(() =>
                        {
                            Application.Current.Dispatcher.Invoke(new Action(() =>
                            {
                                //更新历史数据
                                UpdateRichTextBox();
                            }));
                        }));
                        t1.Start();

                        //任务执行成功,开始会议
                        JoinMeeting myMeeting = new JoinMeeting();
                        myMeeting.StartMeet(meet, PublicData.GetUsername());

                    }
                    else
                    {
                        BtnJoinMeet.IsEnabled = true;
                        BtnJoinMeet.Content = contnit;
                        // Any code other than "200" shows the server's msg text to the user.
                        MessageBoxWindow msgwin = new MessageBoxWindow("确定", jsonObj["msg"].ToString());
                        msgwin.ShowDialog();
                    }
                }
            };
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Prepares the control for display: the meeting number comes from the caller, the nickname
        /// from the stored user name, and the history rows are rebuilt.
        /// </summary>
        public void InitUI(string meetid)
        {
            ClipboardText = String.Empty;
            MeetID.Text = meetid;
            MeetUserName.Text = PublicData.GetUsername();
            UpdateRichTextBox();

        }

        /// <summary>
        /// Clears all nine labels, then fills row i from the i-th ';' segment. An empty segment is
        /// skipped but still uses its index, and segments past the third are ignored. For example,
        /// "a,t,1;;b,u,2" fills rows 0 and 2 and leaves row 1 blank. Each shown segment needs at
        /// least three ',' fields.
        /// </summary>
        private void UpdateRichTextBox()
        {
            hisName0.Content = "";
            hisTopic0.Content = "";
            hisMNum0.Content = "";
            hisName1.Content = "";
            hisTopic1.Content = "";
            hisMNum1.Content = "";
            hisName2.Content = "";
            hisTopic2.Content = "";
            hisMNum2.Content = "";

            string str = PublicData.getHistory();
            if (string.IsNullOrEmpty(str) || str.Equals(""))
                return;
            //string -> list
            string[] sArray = str.Split(';');
            for (int i = 0; i < sArray.Length; ++i)
            {
                if (sArray[i] == "" || string.IsNullOrEmpty(sArray[i]) || sArray[i].Equals(""))
                    continue;
                string[] s = sArray[i].Split(',');
                if (i == 0)
                {
                    hisName0.Content = s[0];
                    hisTopic0.Content = s[1];
                    hisMNum0.Content = s[2];
                }
                else if (i == 1)
                {
                    hisName1.Content = s[0];
                    hisTopic1.Content = s[1];
                    hisMNum1.Content = s[2];
                }
                else if (i == 2)
                {
                    hisName2.Content = s[0];
                    hisTopic2.Content = s[1];
                    hisMNum2.Content = s[2];
                }
            }


        }

        /// <summary>
        /// Clicking a history row fills the nickname and meeting number from that entry; the topic
        /// is shown but not copied. The length checks stop a row with no stored entry, or an empty
        /// one such as the one after a trailing ';', from throwing.
        /// </summary>
        private void His0_MouseDown(object sender, MouseButtonEventArgs e)
        {
            string str = PublicData.getHistory();
            if (string.IsNullOrEmpty(str) || str.Equals(""))
                return;
            //string -> list
            string[] sArray = str.Split(';');
            if (sArray.Length < 1)
                return;
            string[] s = sArray[0].Split(',');
            if (s.Length < 3)
                return;
            MeetUserName.Text = s[0];
            MeetID.Text = s[2];
            his.Visibility = Visibility.Hidden;
        }

        private void His1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            string str = PublicData.getHistory();
            if (string.IsNullOrEmpty(str) || str.Equals(""))
                return;
            //string -> list
            string[] sArray = str.Split(';');
            // Needs at least two segments, since the entry read is the second one.
            if (sArray.Length < 2)
                return;
            string[] s = sArray[1].Split(',');
            if (s.Length < 3)
                return;
            MeetUserName.Text = s[0];
            MeetID.Text = s[2];
            his.Visibility = Visibility.Hidden;
        }

        private void His2_MouseDown(object sender, MouseButtonEventArgs e)
        {
            string str = PublicData.getHistory();
            if (string.IsNullOrEmpty(str) || str.Equals(""))
                return;
            //string -> list
            string[] sArray = str.Split(';');
            // Needs at least three segments, since the entry read is the third one.
            if (sArray.Length < 3)
                return;
            string[] s = sArray[2].Split(',');
            if (s.Length < 3)
                return;
            MeetUserName.Text = s[0];
            MeetID.Text = s[2];
            his.Visibility = Visibility.Hidden;
        }

        private void HisClean_MouseDown(object sender, RoutedEventArgs e)
        {
            // Clearing and refreshing are marshalled onto the UI thread by the dispatcher, because
            // UpdateRichTextBox writes to labels.
            Thread t1 = new Thread(new ThreadStart(() =>
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    PublicData.clearHistory();
                    UpdateRichTextBox();
                }));
            }));
            t1.Start();
        }

        /// <summary>
        /// Toggles the history popup; BtnReturn, BtnJoinMeet and the row handlers hide it again.
        /// </summary>
        private void his_Click(object sender, RoutedEventArgs e)
        {
            if (his.Visibility == Visibility.Visible)
            {
                his.Visibility = Visibility.Hidden;
            }
            else
            {
                his.Visibility = Visibility.Visible;
            }
        }
    }
}
