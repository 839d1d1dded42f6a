/*
 * Collects a topic, start time, duration and optional six-digit password, validates them, then
 * books the meeting through HttpUtil.yuyue on a background thread. On code 200 the returned data
 * is deserialized, appended to PublicData.MeetListSouce and shown in CopyMeetInfoWindow, whose
 * callback raises UIReturn(true); any other code shows the server's msg in a dialog. InitUI resets
 * every field to its default, so it should run before the control is shown again. The password box
 * accepts only digits by restoring the last valid text kept in PassWordOther.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Windows;
using System.Windows.Controls;
using ZoomProject.Models;

namespace ZoomProject
{
    /// <summary>
    /// 添加预约会议
    /// </summary>
    public partial class AddMeetingUserControl : UserControl
    {
        public AddMeetingUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Isok tells the host whether a meeting was created: false from the return button, true
        /// only after a successful booking.
        /// </summary>
        public delegate void UIReturnFunction(bool Isok);
        public event UIReturnFunction UIReturn;

        private void BtnReturn_Click(object sender, RoutedEventArgs e)
        {
            UIReturn?.Invoke(false);
        }

        /// <summary>
        /// 密码复选框选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PassCheckbox_Click(object sender, RoutedEventArgs e)
        {
            if (PassCheckbox.IsChecked.Value)
            {
                PassTooip.Visibility = Visibility.Collapsed;
                InputPassword.Visibility = Visibility.Visible;
            }
            else
            {
                PassTooip.Visibility = Visibility.Visible;
                InputPassword.Visibility = Visibility.Collapsed;
            }
        }

        private void BtnAppointmentMeet_Click(object sender, RoutedEventArgs e)
        {
            // Only the first failing check sets tips, so one message is shown at a time; the
            // password is checked only when its box is ticked.
            string tips = string.Empty;
            if (string.IsNullOrEmpty(Txttopic.Text.Trim()))
            {
                tips = "请输入会议主题";
            }
            else if (MeetStartTime.Value == null)
            {
                tips = "请选择会议时间";
            }
            else if (PassCheckbox.IsChecked.Value)
            {
                // The TextChanged handler already rejects non-digits, so a trimmed length of
                // exactly 6 means six digits.
                if (string.IsNullOrEmpty(MeetPassWord.Text.Trim()) == true || MeetPassWord.Text.Trim().Length != 6)
                {
                    tips = "请输入6位数字密码";
                }
            }
            if (!string.IsNullOrEmpty(tips))
            {
                MessageBoxWindow window = new MessageBoxWindow("确定", tips);
                window.ShowDialog();
                return;
            }
            string topic = Txttopic.Text.Trim();
            string meetingPassword = "";
            // The null check above has already returned on an empty start time, so Value.Value has
            // a value here.
            string beginTime = MeetStartTime.Value.Value.ToString("yyyy-MM-dd HH:mm");
            // Duration counts half hours from the list position: index 0 gives 0.5, index 3 gives
            // (3+1)*0.5 = 2.
            string hoursLengthStr = ((hoursLength.SelectedIndex + 1) * 0.5).ToString();
            if (PassCheckbox.IsChecked.Value)
            {
                meetingPassword = MeetPassWord.Text.Trim();
            }
            // The HTTP call runs on a worker thread; RunWorkerCompleted is raised back on the UI
            // thread that started it, so the dialogs and the shared list are touched there.
            System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
            bw.DoWork += (s, e1) =>
            {
                e1.Result = HttpUtil.yuyue(beginTime, hoursLengthStr, meetingPassword, topic);
            };
            bw.RunWorkerCompleted += (s, e1) =>
            {
                // A null result ends the handler with no message to the user.
                if (e1.Result != null)
                {
                    var resutl = JObject.Parse(e1.Result.ToString());
                    if (resutl["code"].ToString() == "200")
                    {
                        var meetinfo = JsonConvert.DeserializeObject<MeetInfo>(resutl["data"].ToString());
                        PublicData.MeetListSouce.Add(meetinfo);

                        CopyMeetInfoWindow window2 = new CopyMeetInfoWindow(meetinfo, "Add");
                        window2.CallBack += () =>
                        {
                            UIReturn?.Invoke(true);
                        };
                        window2.ShowDialog();
                    }
                    else
                    {
                        // Code 201 gets a dialog whose button is captioned as a purchase prompt;
                        // every other code gets a plain confirm button.
                        if (resutl["code"].ToString() == "201")
                        {
                            MessageBoxWindow window = new MessageBoxWindow("立即购买", resutl["msg"].ToString());
                            window.ShowDialog();
                        }
                        else
                        {
                            MessageBoxWindow window = new MessageBoxWindow("确定", resutl["msg"].ToString());
                            window.ShowDialog();
                        }
                    }
                }
            };
            bw.RunWorkerAsync();
        }

        public void InitUI()
        {
            // The default topic is built from the logged-in user's mobile value, so
            // PublicData.LoginUserInfo must be set before InitUI runs.
            Txttopic.Text = PublicData.LoginUserInfo.mobile + "的会议";

            MeetStartTime.Value = DateTime.Now;
            PassCheckbox.IsChecked = false;
            MeetPassWord.Text = "";

            // Index 0 selects the half-hour duration.
            hoursLength.SelectedIndex = 0;

            //密码提示
            PassTooip.Visibility = Visibility.Visible;
            //密码输入框
            InputPassword.Visibility = Visibility.Collapsed;

        }

        private void MeetPassWord_TextChanged(object sender, TextChangedEventArgs e)
        {
            string MResult = MeetPassWord.Text;
            // An empty string also matches, so clearing the box is allowed.
            bool IsMatch = System.Text.RegularExpressions.Regex.IsMatch(MResult, @"^[0-9]*$");
            if (IsMatch==false)
            {
                // Restores the last all-digit text and moves the caret to the end; this assignment
                // fires the handler again, which then matches and rewrites PassWordOther with the
                // same value.
                MeetPassWord.Text = PassWordOther.Text;
                MeetPassWord.SelectionStart = MeetPassWord.Text.Length;
            }
            else
            {
                PassWordOther.Text = MResult;
            }
        }
    }

}
