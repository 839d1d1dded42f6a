/*
 * Shows a modal confirmation window after a meeting is booked or edited, built from either a
 * MeetInfo or a FixedMeeting, and lets the user copy that meeting's invitation text. The
 * constructor captures the text to copy, while Window_Loaded fills the ID, password and time
 * labels and wires the close button. While the window is open, the main window's shared modal
 * overlay is shown; each of the two buttons raises CallBack, closes the window and hides the
 * overlay.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ZoomProject.Models;

namespace ZoomProject
{
    /// <summary>
    /// CopyMeetInfoWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CopyMeetInfoWindow : Window
    {
        public delegate void CallBackFunction();
        /// <summary>
        /// Raised by the copy button and the close button just before the window closes, so the
        /// subscriber learns the dialog has ended.
        /// </summary>
        public event CallBackFunction CallBack;


        /// <summary>
        /// "Add" selects the booking-success hint in Window_Loaded and any other value selects the
        /// revised-success hint; only the MeetInfo path reads it.
        /// </summary>
        private string Flag = "Add";
        private string copyMeetingIno = "";

        /// <summary>
        /// Only one of these two is set, by whichever constructor ran; Window_Loaded tests
        /// MyMeetInfo first.
        /// </summary>
        private MeetInfo MyMeetInfo = null;
        private FixedMeeting fixedMeeting = null;
     

        public CopyMeetInfoWindow(MeetInfo Info, string Flag = "Add")
        {
            InitializeComponent();
            Owner = PublicData.MainWindow;

            this.Flag = Flag;
            MyMeetInfo = Info;
            // The invitation text is taken once here, so changes made to Info after construction
            // do not reach the clipboard.
            copyMeetingIno = Info.copyMeetingInfo();
        }

        public CopyMeetInfoWindow(FixedMeeting Info, string Flag = "Add")
        {
            InitializeComponent();
            Owner = PublicData.MainWindow;

            this.Flag = Flag;
            fixedMeeting = Info;
            copyMeetingIno = Info.copyMeetingInfo();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (MyMeetInfo != null)
            {
                this.MeetID.Content = MyMeetInfo.meetingNum;
                // An empty or null password is replaced by a placeholder text rather than shown
                // blank.
                this.MeetPassWord.Content = String.IsNullOrEmpty(MyMeetInfo.meetingPassword) ? "入会无需密码" : MyMeetInfo.meetingPassword;
                if (MyMeetInfo.beginTime != null && MyMeetInfo.endTime != null)
                {
                    // The first ten characters are compared as the date; when they match, the end
                    // time is cut from character 11, so values shaped like "yyyy-MM-dd HH:mm" give
                    // "yyyy-MM-dd HH:mm - HH:mm". Both strings need at least eleven characters.
                    if (MyMeetInfo.beginTime.Substring(0, 10).Equals(MyMeetInfo.endTime.Substring(0, 10)))
                    {
                        this.MeetTime.Content = MyMeetInfo.beginTime + " - " + MyMeetInfo.endTime.Substring(11);
                    }
                    else
                    {
                        this.MeetTime.Content = MyMeetInfo.beginTime + " - " + MyMeetInfo.endTime;
                    }
                }
                else
                {
                    // Placeholder used when either time is missing.
                    this.MeetTime.Content = "无";
                }
                if (Flag == "Add")
                {
                    this.ToolTipLabel.Content = "你的会议室已预约成功,点击按钮复制会议信息";
                }
                else
                {
                    this.ToolTipLabel.Content = "你的会议室已修订成功,点击按钮复制会议信息";
                }
            }
            else if (fixedMeeting != null)
            {
                this.MeetID.Content = fixedMeeting.meetingNum;
                this.MeetPassWord.Content = String.IsNullOrEmpty(fixedMeeting.password) ? "入会无需密码" : fixedMeeting.password;
                this.ToolTipLabel.Content = "你的会议室已修改成功,点击按钮复制会议信息";
                // A FixedMeeting has no time range here, so the placeholder is always shown.
                this.MeetTime.Content = "无";
            }

            // Shows the shared modal overlay on the main window. Both close paths collapse it
            // again after Close, and so does the system's close command.
            PublicData.ModalDockPanel.Visibility = Visibility.Visible;
            this.Closed += (s1, e1) => PublicData.ModalDockPanel.Visibility = Visibility.Collapsed;

            this.ButClose.Click += delegate (object s1, RoutedEventArgs e1)
            {
                // CallBack runs before Close, while the window is still open.
                if (CallBack != null)
                    CallBack();
                this.Close();
                PublicData.ModalDockPanel.Visibility = Visibility.Collapsed;
            };



        }

        private void BtnCopy_Click(object sender, RoutedEventArgs e)
        {
            Clipboard.SetText(copyMeetingIno);
            if (CallBack != null)
                CallBack();
            this.Close();
            PublicData.ModalDockPanel.Visibility = Visibility.Collapsed;
        }

        public void InitUI(string meetid, string meetpassword, string meettime)
        {
            this.MeetID.Content = meetid;
            this.MeetPassWord.Content = meetpassword;
            this.MeetTime.Content = meettime;
        }
    }
}
