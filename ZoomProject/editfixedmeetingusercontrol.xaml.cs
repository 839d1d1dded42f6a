/*
 * Lets the user edit a fixed meeting's topic and optional six-digit password and save the change
 * to the server. InitUI fills the form from the first entry of PublicData.FixedMeetingListSouce
 * and must run before saving, because BtnEditMeet_Click takes the meeting id from MyMeetInfo.
 * Saving checks the form, then sends the update on a BackgroundWorker. On success it reloads the
 * shared list, shows the result in CopyMeetInfoWindow and raises UIReturn when that window calls
 * back.
 */
namespace ZoomProject
{
    using Newtonsoft.Json.Linq;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using Xceed.Wpf.Toolkit;
    using ZoomProject.Models;

    public partial class EditFixedMeetingUserControl : UserControl, IComponentConnector
    {
        /// <summary>
        /// Meeting loaded by InitUI. It stays null until then, and the save handler takes the
        /// meeting id from it.
        /// </summary>
        private FixedMeeting MyMeetInfo = null;

        public EditFixedMeetingUserControl()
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
        /// calls it directly with a null event argument.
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
            // Validation stops at the first failure, so an empty topic is reported before a bad
            // password and only one message is shown.
            string error = string.Empty;
            if (string.IsNullOrEmpty(this.Txttopic.Text.Trim()))
            {
                error = "请输入会议主题";
            }
            else
            {
                // The password is checked only when the box is ticked. MeetPassWord_TextChanged
                // already keeps the text to digits, so the rule left to enforce here is exactly 6
                // characters after trimming.
                if (this.PassCheckbox.IsChecked.Value && (string.IsNullOrEmpty(this.MeetPassWord.Text.Trim()) || this.MeetPassWord.Text.Trim().Length != 6))
                {
                    error = "请输入6位数字密码";
                }
            }
            if (!string.IsNullOrEmpty(error))
            {
                MessageBoxWindow window3 = new MessageBoxWindow("确定", error);
                window3.ShowDialog();
            }
            else
            {

                // Form values are read here on the UI thread and captured by the lambdas, because
                // DoWork runs on a worker thread and must not touch the controls.
                string id = MyMeetInfo.id;
                string topic = this.Txttopic.Text.Trim();
                // With the box unticked, an empty password is sent even if digits are still in the
                // input.
                string meetingPassword = "";
                if (this.PassCheckbox.IsChecked.Value)
                {
                    meetingPassword = this.MeetPassWord.Text.Trim();
                }

                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (object s1, DoWorkEventArgs e1) =>
                {
                    // The blocking HTTP call runs off the UI thread, and its JSON text comes back
                    // through e1.Result.
                    e1.Result = HttpUtil.updateFixedmeeting(id,meetingPassword,topic);
                };
                // This runs back on the UI thread, so it can open windows. A null result shows
                // nothing.
                worker.RunWorkerCompleted += (object s1, RunWorkerCompletedEventArgs e1) =>
                {
                    if (e1.Result != null)
                    {
                        JObject jsonfla = JObject.Parse(e1.Result.ToString());
                        // Any code other than 200 shows the server's msg text in a message box.
                        if (jsonfla["code"].ToString() == "200")
                        {

                            // The shared list is reloaded before entry 0 is read. The password
                            // just sent is then written onto that entry so the copy window shows
                            // it.
                            PublicData.GetFixedMeetList();
                            PublicData.FixedMeetingListSouce[0].password = meetingPassword;
                            CopyMeetInfoWindow window = new CopyMeetInfoWindow(PublicData.FixedMeetingListSouce[0], "Edit");
                            // Closing the copy window leads back to the caller through UIReturn.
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
                            MessageBoxWindow window = new MessageBoxWindow("确定", jsonfla["msg"].ToString());
                            window.ShowDialog();
                        }
                    }
                };
                worker.RunWorkerAsync();
            }
        }

        public void InitUI(FixedMeeting info)
        {
            // Binds the form to entry 0 of the shared fixed-meeting list and keeps that entry for
            // the save handler.
            MyMeetInfo = PublicData.FixedMeetingListSouce[0];
            this.Txttopic.Text = MyMeetInfo.meetingTopic;
            // A null or empty stored password unticks the box and clears the input; otherwise the
            // stored value is shown.
            if (string.IsNullOrEmpty(MyMeetInfo.password))
            {
                this.PassCheckbox.IsChecked = false;
                this.MeetPassWord.Text = "";
            }
            else
            {
                this.PassCheckbox.IsChecked = true;
                this.MeetPassWord.Text = MyMeetInfo.password;
            }
            // Setting IsChecked in code does not raise Click, so the handler is called by hand to
            // show the matching password panel.
            this.PassCheckbox_Click(this.PassCheckbox, null);

        }

        /// <summary>
        /// Keeps the input to digits only. PassWordOther holds the last valid text, so typing 12a
        /// restores 12 and moves the caret to the end. An empty box matches the pattern and is
        /// accepted.
        /// </summary>
        private void MeetPassWord_TextChanged(object sender, TextChangedEventArgs e)
        {

            string temp = this.MeetPassWord.Text;

            var res = System.Text.RegularExpressions.Regex.IsMatch(temp, @"^[0-9]*$");

            if (!res)
            {

                // Setting Text here runs this handler again with the old digits, which pass and
                // are stored back unchanged.
                this.MeetPassWord.Text = this.PassWordOther.Text;

                this.MeetPassWord.SelectionStart = this.MeetPassWord.Text.Length;

                return;
            }
            this.PassWordOther.Text = temp;
        }

        private void PassCheckbox_Checked(object sender, RoutedEventArgs e)
        {

        }

        public event UIReturnFunction UIReturn;
        public delegate void UIReturnFunction();
    }
}
