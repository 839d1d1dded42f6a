/*
 * Lets the user edit or delete a scheduled meeting: its topic, start time, length in half-hour
 * steps and an optional six-digit password. InitUI must first be called with the meeting, which is
 * kept in MyMeetInfo and supplies the id for both server calls. Save and delete each send their
 * HTTP request on a BackgroundWorker and handle the JSON reply back on the UI thread. On success
 * they update PublicData.MeetListSouce in place, either copying the returned fields onto the
 * matching entry or removing it. They then return to the caller through UIReturn; the save path
 * first shows CopyMeetInfoWindow.
 */
namespace ZoomProject
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using Xceed.Wpf.Toolkit;
    using ZoomProject.Models;
    using System.Linq;

    public partial class EditMeetingUserControl : UserControl, IComponentConnector
    {
        /// <summary>
        /// Meeting passed to InitUI. The save and delete handlers match PublicData.MeetListSouce
        /// entries against its id.
        /// </summary>
        private MeetInfo MyMeetInfo = null;

        public EditMeetingUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raises UIReturn so the host can leave this screen; nothing happens when no handler is
        /// attached.
        /// </summary>
        private void BtnReturn_Click(object sender, RoutedEventArgs e)
        {
            if (this.UIReturn != null)
            {
                this.UIReturn();
            }
        }

        /// <summary>
        /// Shows either the password hint or the password input, to match the checkbox. InitUI also
        /// calls it with a null event argument.
        /// </summary>
        private void PassCheckbox_Click(object sender, RoutedEventArgs e)
        {
            if (this.PassCheckbox.IsChecked.Value)
            {
                this.PassTooip.Visibility = Visibility.Collapsed;
                this.InputPassword.Visibility = Visibility.Visible;
            }
            else
            {
                this.PassTooip.Visibility = Visibility.Visible;
                this.InputPassword.Visibility = Visibility.Collapsed;
            }
        }

        private void BtnEditMeet_Click(object sender, RoutedEventArgs e)
        {
            // Checks run in the order topic, start time, password, and only the first failure is
            // reported.
            string error = string.Empty;
            if (string.IsNullOrEmpty(this.Txttopic.Text.Trim()))
            {
                error = "请输入会议主题";
            }
            else
            {
                // MeetStartTime.Value is nullable, and an unset picker blocks the save.
                if (!this.MeetStartTime.Value.HasValue)
                {
                    error = "请选择会议时间";
                }
                else
                {
                    // The password is checked only when the box is ticked. Since the TextChanged
                    // filter keeps it to digits, the remaining rule is a trimmed length of exactly
                    // 6.
                    if (this.PassCheckbox.IsChecked.Value && (string.IsNullOrEmpty(this.MeetPassWord.Text.Trim()) || this.MeetPassWord.Text.Trim().Length != 6))
                    {
                        error = "请输入6位数字密码";
                    }
                }
            }
            if (!string.IsNullOrEmpty(error))
            {
                MessageBoxWindow window3 = new MessageBoxWindow("确定", error);
                window3.ShowDialog();
            }
            else
            {

                // Values are read from the controls on the UI thread and captured, because DoWork
                // runs on a worker thread.
                string id = MyMeetInfo.id;
                string topic = this.Txttopic.Text.Trim();
                string meetingPassword = "";
                // The start time is sent in 24-hour form after the year-month-day part; five past
                // two in the afternoon becomes 14:05.
                string beginTime = MeetStartTime.Value.Value.ToString("yyyy-MM-dd HH:mm");                
                // The length list goes in half-hour steps: index 0 gives 0.5, and index 3 gives
                // (3+1)*0.5 = 2. ToString uses the current culture's decimal separator.
                string hoursLength = ((this.hoursLength.SelectedIndex + 1) * 0.5).ToString();
                if (this.PassCheckbox.IsChecked.Value)
                {
                    meetingPassword = this.MeetPassWord.Text.Trim();
                }

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (object s1, DoWorkEventArgs e1) =>
                {
                    // The blocking HTTP call runs off the UI thread, and its JSON text is returned
                    // through e1.Result.
                    e1.Result = HttpUtil.updateMeeting(id, beginTime, hoursLength, meetingPassword, topic);
                };
                // This runs on the UI thread, so it can open windows. A null result shows nothing.
                worker.RunWorkerCompleted += (object s1, RunWorkerCompletedEventArgs e1) =>
                {
                    if (e1.Result != null)
                    {
                        JObject jsonfla = JObject.Parse(e1.Result.ToString());
                        if (jsonfla["code"].ToString() == "200")
                        {
                            // The reply's data object becomes a MeetInfo. Its fields are copied
                            // onto the list entry with the same id, so the shared list keeps the
                            // same object instead of getting a replacement.
                            MeetInfo minfo = JsonConvert.DeserializeObject<MeetInfo>(jsonfla["data"].ToString());

                            var s = from a1 in PublicData.MeetListSouce

                                    where a1.id == MyMeetInfo.id

                                    select a1;

                            // First throws if no entry has the edited id, so the meeting must
                            // still be in the shared list.
                            var minfo1 = s.First();

                            minfo1.id = minfo.id;

                            minfo1.meetingPassword = minfo.meetingPassword;
                            minfo1.hoursLength = minfo.hoursLength;
                            minfo1.topic = minfo.topic;
                            minfo1.beginTime = minfo.beginTime;
                            minfo1.duration = minfo.duration;
                            minfo1.endTime = minfo.endTime;
                            minfo1.signature = minfo.signature;
                            minfo1.token = minfo.token;
                            minfo1.userId = minfo.userId;
                            minfo1.userName = minfo.userName;



                            // The updated entry is shown in the copy window, and closing it
                            // returns through UIReturn.
                            CopyMeetInfoWindow window = new CopyMeetInfoWindow(minfo1, "Edit");
                            window.CallBack += delegate ()
                            {
                                if (this.UIReturn != null)
                                {
                                    this.UIReturn();
                                }
                            };
                            window.ShowDialog();
                        }
                        else
                        {
                            // Any code other than 200 shows the server's msg text.
                            MessageBoxWindow window = new MessageBoxWindow("确定", jsonfla["msg"].ToString());
                            window.ShowDialog();
                        }
                    }
                };
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The delete request is sent only when the confirmation dialog's callback receives true.
        /// </summary>
        private void BtnDeleteMeet_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxWindow window = new MessageBoxWindow("确定", "是否确定删除会议?");
            window.CallBack += delegate (bool b)
            {
                if(b)
                {
                    BackgroundWorker worker = new BackgroundWorker();
                    worker.DoWork += (object s1, DoWorkEventArgs e1) =>
                    {
                        // Reads MyMeetInfo.id on the worker thread. It is a field, not a control,
                        // so no control is touched off the UI thread.
                        e1.Result = HttpUtil.deleteMeeting(MyMeetInfo.id);
                    };
                    worker.RunWorkerCompleted += (object s1, RunWorkerCompletedEventArgs e1) =>
                    {
                        if (e1.Result != null)
                        {
                            JObject jsonfla = JObject.Parse(e1.Result.ToString());
                            // On a non-200 reply nothing is shown and the screen stays open.
                            if (jsonfla["code"].ToString() == "200")
                            {
                                var s = from a1 in PublicData.MeetListSouce
                                        where a1.id == MyMeetInfo.id
                                        select a1;
                                var minfo1 = s.First();                              
                               
                                // The local entry is removed only after the server confirms, and
                                // then the screen returns.
                                PublicData.MeetListSouce.Remove(minfo1);

                                if (this.UIReturn != null)
                                {
                                    this.UIReturn();
                                }

                            }
                           
                        }
                    };
                    worker.RunWorkerAsync();
                }
            };
            window.ShowDialog();
            
        }

        public void InitUI(MeetInfo info)
        {
            MyMeetInfo = info;
            this.Txttopic.Text = info.topic;
            
            // beginTime must parse as a date in the current culture, or DateTime.Parse throws.
            this.MeetStartTime.Value = DateTime.Parse(info.beginTime);
            // This reverses the save mapping: a length of 1.5 gives 1.5/0.5 = 3, and 3 minus 1 is
            // index 2.
            this.hoursLength.SelectedIndex= (int)(float.Parse(info.hoursLength)/0.5)-1;


            if (string.IsNullOrEmpty(info.meetingPassword))
            {
                this.PassCheckbox.IsChecked = false;
                this.MeetPassWord.Text = "";
            }
            else
            {
                this.PassCheckbox.IsChecked = true;
                this.MeetPassWord.Text = info.meetingPassword;
            }
            // Setting IsChecked in code does not raise Click, so the panel visibility is synced by
            // calling the handler directly.
            this.PassCheckbox_Click(this.PassCheckbox, null);

        }

        /// <summary>
        /// Keeps the input to digits. PassWordOther remembers the last valid text; for example,
        /// typing 12a restores 12 with the caret at the end.
        /// </summary>
        private void MeetPassWord_TextChanged(object sender, TextChangedEventArgs e)
        {

            string temp = this.MeetPassWord.Text;

            var res = System.Text.RegularExpressions.Regex.IsMatch(temp, @"^[0-9]*$");

            if (!res)
            {

                // Assigning Text runs this handler again with the old digits, which pass and are
                // stored back unchanged.
                this.MeetPassWord.Text = this.PassWordOther.Text;

                this.MeetPassWord.SelectionStart = this.MeetPassWord.Text.Length;

                return;
            }
            this.PassWordOther.Text = temp;
        }

        public event UIReturnFunction UIReturn;
        public delegate void UIReturnFunction();
    }
}
