/*
 * Home page panel of the main window. The add and join buttons only raise AddMeet and JoinMeet for
 * the host to handle, while the start button opens the user's first fixed meeting room directly.
 * Starting checks the user type and the fixed meeting list, then calls HttpUtil.addRoom on a
 * BackgroundWorker. On a 200 reply it passes the returned credentials to JoinMeeting.StartMeet and
 * records the meeting in history. The flag field, set by showloading and cleared by GetData about
 * 5.5 seconds later, makes repeated start clicks do nothing while the loading indicator shows.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using ZOOM_SDK_DOTNET_WRAP;
using ZoomProject.Models;
using static ZOOM_SDK_DOTNET_WRAP.CZoomSDKeDotNetWrap;

namespace ZoomProject
{
    /// <summary>
    /// HomePageUserControl.xaml 的交互逻辑
    /// </summary>
    public partial class HomePageUserControl : UserControl
    {

        public delegate void AddMeetFunction();
        public event AddMeetFunction AddMeet;
        public delegate void JoinMeetFunction();
        public event JoinMeetFunction JoinMeet;
        public delegate void EnterpriseFunction();
        /// <summary>
        /// Set while the loading delay runs, and BtnStartMeet_Click returns at once while it is
        /// true. It is set only after the checks pass, so a rejected click leaves it false.
        /// </summary>
        bool flag = false;
        public HomePageUserControl()
        {
            InitializeComponent();
        }

        private void BtnAddMeet_Click(object sender, RoutedEventArgs e)
        {
            if (null != AddMeet)
                AddMeet.Invoke();

        }

        private void BtnJoinMeet_Click(object sender, RoutedEventArgs e)
        {
            if (null != JoinMeet)
                JoinMeet.Invoke();

        }

        private void BtnStartMeet_Click(object sender, RoutedEventArgs e)
        {
            if (flag)
                return;
            string meetingnum = string.Empty;

            // Personal-type accounts get a dialog whose OK text makes MessageBoxWindow open the
            // purchase page, and no request is sent.
            if (PublicData.LoginUserInfo.type.Equals("个人用户"))
            {
                MessageBoxWindow MessageBoxWindow = new MessageBoxWindow("立即购买", "个人用户不能使用此功能！");
                MessageBoxWindow.ShowDialog();
                return;
            }
            var dw = new System.ComponentModel.BackgroundWorker();
            // The meeting list is refreshed before the fixed meeting list is read. Only entry 0 is
            // used, so with several fixed rooms the first one is the one started.
            PublicData.GetMeetList();
            IList<FixedMeeting> meetingSource = PublicData.FixedMeetingListSouce;
            if (meetingSource.Count() == 0)
            {
                MessageBoxWindow MessageBoxWindow = new MessageBoxWindow("确定", "您没有固定会议室，不能进行此操作！");
                MessageBoxWindow.ShowDialog();
                return;
            }
            else
                showloading();
            meetingnum = meetingSource[0].meetingNum;
            // The HTTP call runs off the UI thread. The completed handler runs back on the UI
            // thread, which lets it show dialogs and start the meeting directly.
            dw.DoWork += new System.ComponentModel.DoWorkEventHandler((s1, e1) =>
            {
                e1.Result = HttpUtil.addRoom(meetingnum, PublicData.GetUsername());
            });
            dw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler((s1, e1) =>
            {

                if (e1.Result != null)
                {
                    JObject res = JObject.Parse(e1.Result.ToString());
                    // The code is compared as text, so a numeric 200 and a string "200" both pass.
                    if (res["code"].ToString() == "200")
                    {

                        JToken result = res["data"];
                        // A missing or null data object, or a "vhall" flag of "true" or "True",
                        // counts as an unknown meeting number, as on the join page.
                        if (result == null || result.Type == JTokenType.Null || (result["vhall"] != null && (result["vhall"].ToString() == "true" || result["vhall"].ToString() == "True")))
                        {
                            MessageBoxWindow dMessageBoxWindow = new MessageBoxWindow("确定", "会议号不存在!");
                            dMessageBoxWindow.ShowDialog();
                            return;
                        }
                        // All five values are read with indexers, so the reply must carry
                        // meetingId, zoomUserId, signature, token and topic.
                        MeetInfo meetInfo = new MeetInfo();
                        meetInfo.meetingNum = result["meetingId"].ToString();
                        meetInfo.userId = result["zoomUserId"].ToString();
                        meetInfo.signature = result["signature"].ToString();
                        meetInfo.token = result["token"].ToString();
                        meetInfo.topic = result["topic"].ToString();

                        JoinMeeting jj = new JoinMeeting();
                        jj.StartMeet(meetInfo,PublicData.GetUsername());

                        // History stores the room number taken from the fixed list, not the
                        // meetingId returned by the server.
                        PublicData.setHistory(PublicData.GetUsername(), meetInfo.topic, meetingnum);
                    }
                    else
                    {
                        MessageBoxWindow dMessageBoxWindow = new MessageBoxWindow("确定", res["msg"].ToString());
                        dMessageBoxWindow.ShowDialog();
                    }

                }
            });
            dw.RunWorkerAsync();
        }
        private void BtnSet_Click(object sender, RoutedEventArgs e)
        {
            
            // Opens the SDK settings dialog at left 500, top 200, with the struct passed by ref as
            // the wrapper method takes it.
            var settingParam = new ShowSettingDlgParam();
            settingParam.bShow = true;
            settingParam.top = 200;
            settingParam.left = 500;

            CZoomSDKeDotNetWrap.Instance.GetSettingServiceWrap().ShowSettingDlg(ref settingParam);
        }

        void showloading()
        {
            flag = true;
            // The delay runs on its own worker so the UI thread stays free. DoWork runs on a pool
            // thread, so loading is shown through the Dispatcher, and it is hidden again in the
            // completed handler on the UI thread.
            System.ComponentModel.BackgroundWorker bgMeet = new System.ComponentModel.BackgroundWorker();
            bgMeet.WorkerReportsProgress = true;
            bgMeet.DoWork += new System.ComponentModel.DoWorkEventHandler(bgMeet_DoWork);
            bgMeet.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgMeet_RunWorkerCompleted);
            bgMeet.RunWorkerAsync();
        }

        void bgMeet_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            loading.Visibility = Visibility.Hidden;
        }

        void bgMeet_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.Dispatcher.Invoke(new System.Action(() =>
            {
                loading.Visibility = Visibility.Visible;
            }));

            GetData();
        }

        public void GetData()
        {

            // Eleven waits of 500 ms keep the flag set for about 5.5 seconds before start clicks
            // are accepted again.
            for (int i = 0; i < 11; i++)
            {
                Thread.Sleep(500);
            }
            flag = false;
        }
    }
}
