/*
 * Switches this control between a meeting list (Meeting) and three side views (EditMeet,
 * EditFixedMeet, JoinMeet) by animating their widths. Each event handler collapses the visible
 * panel from PanelContent's current width to 0 and expands the target panel from 0 to that width
 * over 0.2 seconds. Each UIReturn event runs the reverse, bringing Meeting back. The handlers are
 * attached once, on the first Loaded event. Meeting_Loaded requests both meeting lists only when a
 * stored token is present.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ZoomProject.Models;

namespace ZoomProject
{
    public partial class MeetContainerUserControl : UserControl
    {
        /// <summary>
        /// Set on the first Loaded event; WPF can raise Loaded again when the control re-enters the
        /// visual tree, and without this flag every handler would be attached again and run once
        /// per attachment.
        /// </summary>
        bool isload = false;
        public MeetContainerUserControl()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (isload)
                return;

            isload = true;


            // 编辑会议
            Meeting.EditMeet += (info) =>
            {
                // 左侧隐藏
                DoubleAnimation daLeft = new DoubleAnimation(PanelContent.ActualWidth, 0,
                                                            new Duration(TimeSpan.FromSeconds(0.2)));
                // The width is read when the event fires, so a resized window is honored; with
                // PanelContent at 800, Meeting goes 800 to 0 while EditMeet goes 0 to 800. By
                // default an animation holds its end value, so the hidden panel stays at 0 until
                // another animation runs.
                Meeting.BeginAnimation(WidthProperty, daLeft);


                // The view receives the meeting data before its width grows, so it is filled in
                // before it is shown.
                EditMeet.InitUI(info);
                // 右侧显示
                DoubleAnimation daRight = new DoubleAnimation(0, PanelContent.ActualWidth,
                                                            new Duration(TimeSpan.FromSeconds(0.2)));
                EditMeet.BeginAnimation(WidthProperty, daRight);


            };

            // 编辑会议返回
            EditMeet.UIReturn += () =>
            {
                // 右侧隐藏
                DoubleAnimation daLeft = new DoubleAnimation(PanelContent.ActualWidth, 0,
                                                            new Duration(TimeSpan.FromSeconds(0.2)));
                // Reverse of the edit transition: EditMeet shrinks to 0 while Meeting returns to
                // the full width.
                EditMeet.BeginAnimation(WidthProperty, daLeft);


                // 左侧显示
                DoubleAnimation daRight = new DoubleAnimation(0, PanelContent.ActualWidth,
                                                            new Duration(TimeSpan.FromSeconds(0.2)));
                Meeting.BeginAnimation(WidthProperty, daRight);
            };


            // 编辑永久会议
            Meeting.EditFixedMeet += (info) =>
            {
                // 左侧隐藏
                DoubleAnimation daLeft = new DoubleAnimation(PanelContent.ActualWidth, 0,
                                                            new Duration(TimeSpan.FromSeconds(0.2)));
                Meeting.BeginAnimation(WidthProperty, daLeft);


                // Same pattern as editing a normal meeting, but it targets the fixed-meeting
                // editor.
                EditFixedMeet.InitUI(info);
                // 右侧显示
                DoubleAnimation daRight = new DoubleAnimation(0, PanelContent.ActualWidth,
                                                            new Duration(TimeSpan.FromSeconds(0.2)));
                EditFixedMeet.BeginAnimation(WidthProperty, daRight);


            };


            EditFixedMeet.UIReturn += () =>
            {
                // 右侧隐藏
                DoubleAnimation daLeft = new DoubleAnimation(PanelContent.ActualWidth, 0,
                                                            new Duration(TimeSpan.FromSeconds(0.2)));
                // EditFixedMeet collapses to 0 and Meeting expands back to the full width.
                EditFixedMeet.BeginAnimation(WidthProperty, daLeft);


                // 左侧显示
                DoubleAnimation daRight = new DoubleAnimation(0, PanelContent.ActualWidth,
                                                            new Duration(TimeSpan.FromSeconds(0.2)));
                Meeting.BeginAnimation(WidthProperty, daRight);
            };

            Meeting.StartMeet += info =>
            {
                // 左侧隐藏
                DoubleAnimation daLeft = new DoubleAnimation(PanelContent.ActualWidth, 0,
                                                            new Duration(TimeSpan.FromSeconds(0.2)));
                Meeting.BeginAnimation(WidthProperty, daLeft);


                // JoinMeet receives only the meeting number, not the full info object.
                JoinMeet.InitUI(info.meetingNum);
                // 右侧显示
                DoubleAnimation daRight = new DoubleAnimation(0, PanelContent.ActualWidth,
                                                            new Duration(TimeSpan.FromSeconds(0.2)));
                JoinMeet.BeginAnimation(WidthProperty, daRight);
            };

            JoinMeet.UIReturn += () =>
            {
                // 右侧隐藏
                DoubleAnimation daLeft = new DoubleAnimation(PanelContent.ActualWidth, 0,
                                                            new Duration(TimeSpan.FromSeconds(0.2)));
                // JoinMeet collapses to 0 and Meeting expands back to the full width.
                JoinMeet.BeginAnimation(WidthProperty, daLeft);


                // 左侧显示
                DoubleAnimation daRight = new DoubleAnimation(0, PanelContent.ActualWidth,
                                                            new Duration(TimeSpan.FromSeconds(0.2)));
                Meeting.BeginAnimation(WidthProperty, daRight);
            };
        }

        private void Meeting_Loaded(object sender, RoutedEventArgs e)
        {
            // A null or empty token skips loading, so the lists stay unrequested.
            String accessToken = PublicData.GetLoaclToken();
            if (accessToken == null || "".Equals(accessToken))
            {
            }
            else
            {
                // Both list requests are made only when a token exists.
                PublicData.GetMeetList();
                PublicData.GetFixedMeetList();
            }
        }
    }
}
