/*
 * Shows two bound lists, ordinary meetings from PublicData.MeetListSouce and fixed meetings from
 * PublicData.FixedMeetingListSouce, and turns row-button clicks into work for the host. Each
 * handler reads the clicked button's DataContext to find its row item. It then either raises
 * StartMeet, EditMeet or EditFixedMeet for a subscriber to act on, or copies meeting text to the
 * clipboard itself. The fixed-meeting row height depends on whether any fixed meetings exist.
 */
using System.Windows;
using System.Windows.Controls;
using ZoomProject.Models;
using System.Windows.Media.Animation;

namespace ZoomProject
{
    /// <summary>
    /// MeetingUserControl.xaml 的交互逻辑
    /// </summary>
    public partial class MeetingUserControl : UserControl
    {
        public MeetingUserControl()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            MeetList.ItemsSource = PublicData.MeetListSouce;
            FixedMeet.ItemsSource = PublicData.FixedMeetingListSouce;
            // The grid is kept in a static field so that the static gridHeight can be called
            // without an instance. gridHeight is usable only after a control has loaded, and the
            // control loaded last wins. A refreshed fixed-meeting list resizes the row again.
            grid1 = grid;
            gridHeight();
            PublicData.FixedMeetingListSouce.CollectionChanged += (s1, e1) => gridHeight();
        }
        public static Grid grid1;
        /// <summary>
        /// Row 1 of the grid holds the fixed-meeting list. A height of 0 px hides it when the list
        /// is empty, so the meeting list takes the space, and any count above zero gives it a fixed
        /// 100 px.
        /// </summary>
        public static void gridHeight()
        {
            //没有固定会议，会议列表充满整个控件
            if (PublicData.FixedMeetingListSouce.Count == 0)
            {
                grid1.RowDefinitions[1].Height = new GridLength(0, GridUnitType.Pixel);
            }
            //固定会议存在
            else
            {
                grid1.RowDefinitions[1].Height = new GridLength(100, GridUnitType.Pixel);
            }
        }
        //开始会议
        private void BtnStart_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;

            MeetInfo info = btn.DataContext as MeetInfo;
            // Raised only when a host has subscribed; otherwise the click does nothing.
            if (StartMeet != null)
                StartMeet(info);
        }
        //复制信息
        private void BtnCopyInfo_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;

            MeetInfo info = btn.DataContext as MeetInfo;
            // Replaces the clipboard text, then confirms with a modal alert that blocks until it
            // is dismissed.
            Clipboard.SetText(info.copyMeetingInfo());
            MessageAlert p1 = new MessageAlert("复制成功");
            p1.ShowDialog();
        }
        //编辑信息
        private void BtnEditInfo_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;

            MeetInfo info = btn.DataContext as MeetInfo;
            if (EditMeet != null)
                EditMeet(info);

        }
        //开始会议
        private void BtnStart_Click1(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;

            FixedMeeting info = btn.DataContext as FixedMeeting;
            // A fixed meeting is mapped onto a new MeetInfo that carries only the number, password
            // and topic, so one StartMeet event serves both lists. The other MeetInfo fields keep
            // their defaults.
            MeetInfo m = new MeetInfo();
            m.meetingNum = info.meetingNum;
            m.meetingPassword = info.password;
            m.topic = info.meetingTopic;
            if (StartMeet != null)
                StartMeet(m);
        }
        //复制信息
        private void BtnCopyInfo_Click1(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;

            FixedMeeting info = btn.DataContext as FixedMeeting;
            Clipboard.SetText(info.copyMeetingInfo());
            MessageAlert p1 = new MessageAlert("复制成功");
            p1.ShowDialog();
        }
        //编辑信息
        private void BtnEditInfo_Click1(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;

            FixedMeeting info = btn.DataContext as FixedMeeting;
            if (EditFixedMeet != null)
                EditFixedMeet(info);
        }
        /// <summary>
        /// These events tell the host which row was chosen; the control itself neither starts nor
        /// edits meetings.
        /// </summary>
        public delegate void EditMeetFunction(MeetInfo info);
        public event EditMeetFunction EditMeet;
        public delegate void EditFixedMeetFunction(FixedMeeting info);
        public event EditFixedMeetFunction EditFixedMeet;
        public delegate void StartMeetFunction(MeetInfo info);
        public event StartMeetFunction StartMeet;
        //刷新
        private void BtnRefresh_Click(object sender, RoutedEventArgs e)
        {
            // Asks PublicData to reload both meeting lists; nothing here updates the view
            // directly.
            PublicData.GetMeetList();
            PublicData.GetFixedMeetList();
        }
    }
}
