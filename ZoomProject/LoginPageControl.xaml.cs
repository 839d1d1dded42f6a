/*
 * Phone-and-SMS-code login panel. A valid phone number enables the verification button, and
 * clicking it sends the SMS request on a BackgroundWorker. The same click starts a one-second
 * countdown driven by TimerDown, Num and AnimationCompleted, which keeps the button disabled until
 * the count runs out. Login sends the phone and code through HttpUtil.login, and a reply carrying
 * access_token refreshes the meeting lists and raises Animation for the host to switch pages. The
 * agreement and privacy handlers only raise AboutMe with a title and a URL taken from PublicData.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using Xceed.Wpf.Toolkit;
using ZoomProject.Models;
using System.Timers;
using System.ComponentModel;
using Newtonsoft.Json.Linq;

namespace ZoomProject
{
    /// <summary>
    /// LoginPageControl.xaml 的交互逻辑
    /// </summary>
    public partial class LoginPageControl : UserControl
    {
        public delegate void AboutMeFunction(string TitleName, string TitleUrl);
        public event AboutMeFunction AboutMe;

        public delegate void AnimationFunction();
        public event AnimationFunction Animation;
        /// <summary>
        /// Fires on a thread-pool thread, so every UI update in DoExecute goes through the
        /// Dispatcher. The constructor enables it and stops it at once, so it runs only after
        /// BtnVerification_Click starts it.
        /// </summary>
        private System.Timers.Timer TimerDown = null;
        private int Num = SetNum;
        /// <summary>
        /// False while a countdown runs. TxtPhoneNumber_TextChanged then returns early, so typing
        /// cannot re-enable the button mid-countdown.
        /// </summary>
        private bool AnimationCompleted = true;
        private const int SetNum = 60;
        public LoginPageControl()
        {
            InitializeComponent();
            TimerDown = new System.Timers.Timer(1000);
            TimerDown.Elapsed += new System.Timers.ElapsedEventHandler(DoExecute);
            TimerDown.AutoReset = true;
            TimerDown.Enabled = true;
            TimerDown.Stop();
            
        }
        public void DoExecute(object source, ElapsedEventArgs e)
        {
            // Stopping before the blocking Dispatcher.Invoke and restarting after it keeps ticks
            // from piling up, and each tick starts a fresh one-second interval.
            TimerDown.Stop();
            Num--;
            // Starting from 60, the ticks show 59 down to 0. The next tick drops Num to -1, so the
            // countdown lasts about 61 seconds before Num and the button text are reset.
            if (Num >= 0)
            {
                BtnVerification.Dispatcher.Invoke(new System.Action(() =>
                {
                    BtnVerification.Content = "获取验证码(" + Num + ")";
                }));
                
                TimerDown.Start();
            }
            else
            {
                AnimationCompleted = true;
                Num = SetNum;
                BtnVerification.Dispatcher.Invoke(new System.Action(() =>
                {
                    BtnVerification.Content = "获取验证码";
                    // Rerunning the phone check now that the flag is true re-enables the button
                    // only if the current number still matches.
                    TxtPhoneNumber_TextChanged(TxtPhoneNumber, null);
                }));
            }

        }

        private void showUserXieyi(object sender, RoutedEventArgs e)
        {
            if (null != AboutMe)
            {
                AboutMe("用户协议",PublicData.UserAgreementUrl);
            }
        }

        private void showYinsi(object sender, RoutedEventArgs e)
        {
            if (null != AboutMe)
            {
                AboutMe("隐私政策", PublicData.PrivacyAgreementUrl);
            }
        }

        private void BtnLogin_Click(object sender, RoutedEventArgs e)
        {
            string ErrorMessaget = string.Empty;
            // The phone is checked before the code, so only the first missing field is reported.
            if (string.IsNullOrEmpty(TxtPhoneNumber.Text.Trim()))
            {
                ErrorMessaget = "请输入手机号码";
            }
            else if (string.IsNullOrEmpty(TxtPassWord.Text.Trim()))
            {
                ErrorMessaget = "请输入验证码";
            }

            if (!string.IsNullOrEmpty(ErrorMessaget))
            {
                MessageBoxWindow dd = new MessageBoxWindow("确定", ErrorMessaget);
                dd.ShowDialog();

                return;
            }
            string mobile = TxtPhoneNumber.Text.Trim();
            string code = TxtPassWord.Text.Trim();
            // Both stored values are overwritten with empty strings before the new login request
            // is sent.
            PublicData.UpdateAppConfig("");
            PublicData.UpdateRefresh_token("");
            var dw = new System.ComponentModel.BackgroundWorker();
            dw.DoWork += new System.ComponentModel.DoWorkEventHandler((s1, e1) =>
            {
                e1.Result = HttpUtil.login(mobile, code);
            });
            dw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler((s1, e1) =>
            {

                if (e1.Result != null)
                {
                    JObject res = JObject.Parse(e1.Result.ToString());
                    // Success is judged only by access_token being present in the reply. The
                    // countdown timer is stopped so it no longer ticks after the page is left.
                    if (res["access_token"] != null)
                    {
                        PublicData.GetMeetList();
                        PublicData.GetFixedMeetList();
                        TimerDown.Stop();
                        if (Animation != null)
                            Animation();
                    }
                    else
                    {
                        // A msg field takes precedence over error, and a reply with neither shows
                        // nothing.
                        if (res["msg"] != null)
                        {
                            MessageBoxWindow dMessageBoxWindow = new MessageBoxWindow("确定", res["msg"].ToString());
                            dMessageBoxWindow.ShowDialog();
                            return;
                        }
                        if (res["error"] != null)
                        {
                            MessageBoxWindow dMessageBoxWindow = new MessageBoxWindow("确定", res["error_description"].ToString());
                            dMessageBoxWindow.ShowDialog();
                        }
                    }
                    
                }
            });
            dw.RunWorkerAsync();

            // A second worker, started right after the login request, calls HttpUtil.getXieyi
            // independently of the login outcome.
            var dw1 = new System.ComponentModel.BackgroundWorker();
            dw1.DoWork += new System.ComponentModel.DoWorkEventHandler((s1, e1) =>
            {
                HttpUtil.getXieyi();
            });
            dw1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler((s1, e1) =>
            {

                if (e1.Result != null)
                {

                }
            });
            dw1.RunWorkerAsync();

        }

        private void TxtPhoneNumber_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!AnimationCompleted)
                return;
            string Phone = TxtPhoneNumber.Text.Trim();
            // Accepts 11 digits starting with 1, where the second digit is one of 3,4,5,7,8,9.
            bool isPhone = Regex.IsMatch(Phone, @"^[1][345789][0-9]{9}$");
            if (isPhone)
            {
                BtnVerification.IsEnabled = true;
            }
            else
            {
                BtnVerification.IsEnabled = false;
            }
        }

        private void BtnVerification_Click(object sender, RoutedEventArgs e)
        {
            // The countdown starts before the SMS request returns and keeps running even if the
            // server rejects it. Only a non-200 code shows the server's msg.
            TimerDown.Start();
            BtnVerification.IsEnabled = false;
            BtnVerification.Content = "获取验证码(" + Num + ")";
            AnimationCompleted = false;
            string StrPhone = TxtPhoneNumber.Text.Trim();

            var dw = new System.ComponentModel.BackgroundWorker();
            dw.DoWork += new System.ComponentModel.DoWorkEventHandler((s1, e1) =>
            {
                e1.Result = HttpUtil.sendSms(StrPhone);
            });
            dw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler((s1, e1) =>
            {

                if (e1.Result != null)
                {
                    JObject res = JObject.Parse(e1.Result.ToString());
                    if (res["code"].ToString() != "200")
                    {
                        MessageBoxWindow dMessageBoxWindow = new MessageBoxWindow("确定", res["msg"].ToString());
                        dMessageBoxWindow.ShowDialog();
                    }

                }
            });
            dw.RunWorkerAsync();

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {

        }

     
    }
    
}
