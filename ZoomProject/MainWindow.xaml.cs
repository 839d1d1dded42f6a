/*
 * Hosts the application shell. The constructor lets only one process of this executable go on.
 * Window_Loaded then publishes the window to PublicData, wires the title-bar buttons, checks for
 * updates and starts the Zoom SDK once. Pages change between LoginPage, AboutMe and MainPage by
 * animating their widths inside ContentDockPanel: the outgoing page shrinks to 0 while the
 * incoming one grows to the panel's full width. The pages only raise events, and the handlers
 * subscribed here decide which page comes in.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using ZOOM_SDK_DOTNET_WRAP;
using ZoomProject.Models;
using System.Windows.Media.Animation;
using Newtonsoft.Json.Linq;
using System.Windows.Interop;

namespace ZoomProject
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Download address from the latest update check. updateVersion sets it just before the
        /// update prompt opens, and it stays empty until then.
        /// </summary>
        public static string updateUrl = "";
        public MainWindow()
        {
            string currentModuleName = System.Diagnostics.Process.GetCurrentProcess().MainModule.ModuleName;
            string ProcessName = System.IO.Path.GetFileNameWithoutExtension(currentModuleName);
            // Counts running processes that share this executable's file name, the current one
            // included, so a length above 1 means another copy is already running.
            System.Diagnostics.Process[] temp = System.Diagnostics.Process.GetProcessesByName(ProcessName);
            if (temp.Length > 1)
            {
                // A second copy shuts the application down and skips InitializeComponent, so its
                // named elements are never built.
                System.Windows.Application.Current.Shutdown();
            }
            else
                InitializeComponent();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Published statically first, so other code can reach this window and its modal
            // overlay panel.
            PublicData.MainWindow = this;
            PublicData.ModalDockPanel = this.ModalDockPanel;

            // The native handle exists by Loaded. It is passed with the current actual size to
            // NativeMethods.WindowSizeChange.
            IntPtr hwnd = new WindowInteropHelper(this).Handle;
            NativeMethods.WindowSizeChange(hwnd, this.ActualWidth, this.ActualHeight, 0);
            //窗口拖拽
            this.BtnHeader.PreviewMouseLeftButtonDown += (s1, e1) =>
            {
                // DragMove must run while the left button is held down, which is why the preview
                // mouse-down event on the header is used.
                this.DragMove();
            };

            //最小化
            this.ButMin.Click += (s1, e1) =>
            {
                this.WindowState = WindowState.Minimized;
            };
            this.ButClose.Click += (s, e1) =>
            {
                MessageBoxWindow tree = new MessageBoxWindow("确定", "是否确定关闭系统？");
                // Closing goes through a confirmation dialog. QuitSystem runs only when the
                // callback reports true, so declining leaves the window open.
                tree.CallBack += (bool IsQuit) =>
                {
                    if (IsQuit)
                    {
                        PublicData.QuitSystem();
                    }
                };
                tree.ShowDialog();
            };

            // The update request returns its string before this method goes on, so a slow reply
            // delays the page wiring and SDK initialisation below.
            updateVersion();
            //登录页面
            LoginPage.AboutMe += (title, url) =>
            {
                // The pages are swapped with width animations. With a 900 px panel, for example,
                // LoginPage goes from 900 to 0 and AboutMe from 0 to 900 over 0.2 s. InitUI runs
                // between the two, so the incoming page is filled before it grows.
                DoubleAnimation animation1 = new DoubleAnimation(ContentDockPanel.ActualWidth, 0, TimeSpan.FromSeconds(0.2));
                LoginPage.BeginAnimation(Window.WidthProperty, animation1);
                this.AboutMe.InitUI(title, url);
                DoubleAnimation animation = new DoubleAnimation(0, ContentDockPanel.ActualWidth, TimeSpan.FromSeconds(0.2));
                this.AboutMe.BeginAnimation(Window.WidthProperty, animation);
            };
            //关于我们机关于登录页面
            AboutMe.UIReturn += () =>
            {
                DoubleAnimation animation2 = new DoubleAnimation(ContentDockPanel.ActualWidth, 0, TimeSpan.FromSeconds(0.2));
                this.AboutMe.BeginAnimation(Window.WidthProperty, animation2);
                DoubleAnimation animation = new DoubleAnimation(0, ContentDockPanel.ActualWidth, TimeSpan.FromSeconds(0.2));
                LoginPage.BeginAnimation(Window.WidthProperty, animation);
            };
            if (PublicData.LoginUserInfo.id != null)
            {
                // An already logged-in user skips the login page: the same swap runs in 10 ms, so
                // MainPage appears at once.
                DoubleAnimation animation3 = new DoubleAnimation(ContentDockPanel.ActualWidth, 0, TimeSpan.FromMilliseconds(10));
                LoginPage.BeginAnimation(Window.WidthProperty, animation3);
                DoubleAnimation animation1 = new DoubleAnimation(0, ContentDockPanel.ActualWidth, TimeSpan.FromMilliseconds(10));
                this.MainPage.BeginAnimation(Window.WidthProperty, animation1);
            }
            //登录页面切换到主页面
            LoginPage.Animation += () =>
            {
                DoubleAnimation animation1 = new DoubleAnimation(ContentDockPanel.ActualWidth, 0, TimeSpan.FromSeconds(0.2));
                LoginPage.BeginAnimation(Window.WidthProperty, animation1);
                DoubleAnimation animation = new DoubleAnimation(0, ContentDockPanel.ActualWidth, TimeSpan.FromSeconds(0.2));
                this.MainPage.BeginAnimation(Window.WidthProperty, animation);
            };
            //主页面切换到登录页面
            MainPage.Animation += () =>
            {
                DoubleAnimation animation1 = new DoubleAnimation(ContentDockPanel.ActualWidth, 0, TimeSpan.FromSeconds(0.2));
                MainPage.BeginAnimation(Window.WidthProperty, animation1);
                DoubleAnimation animation = new DoubleAnimation(0, ContentDockPanel.ActualWidth, TimeSpan.FromSeconds(0.2));
                LoginPage.BeginAnimation(Window.WidthProperty, animation);
            };
            //初始化SDK
            if (!PublicData.IsInitSDK)
            {
                // Initialisation is tried only while PublicData.IsInitSDK is false. On success the
                // flag is set before SDKAuth is called.
                SDKError tempInit = SDKOption.InitSDK();
                if (tempInit == SDKError.SDKERR_SUCCESS)
                {
                    PublicData.IsInitSDK = true;
                    SDKOption.SDKAuth();
                }
                else
                {
                    // When another SDK instance is running, this specific message appears first
                    // and the generic failure box below follows, so the user sees two dialogs in
                    // turn.
                    if (SDKError.SDKERR_OTHER_SDK_INSTANCE_RUNNING == tempInit)
                    {
                        MessageBoxWindow tree = new MessageBoxWindow("确定", "有其它应用占用sdk，请先关闭");
                        tree.ShowDialog();
                    }
                    // Keeps the error name for the failure message below.
                    PublicData.initError = tempInit.ToString();
                    PublicData.IsInitSDK = false;
                }
                if (!PublicData.IsInitSDK)
                {
                    MessageBoxWindow tree = new MessageBoxWindow("确定", "SDK初始化失败!" + PublicData.initError);
                    tree.ShowDialog();
                }
            }
        }
        //检查更新
        private void updateVersion()
        {
            string result = HttpUtil.getUpdateVersion();
            // A null response ends the check without any prompt.
            if (result == null)
                return;
            JObject Jresult = JObject.Parse(result);
            // Only a code of "200" with a data.versionCode field leads to the comparison.
            // int.Parse throws if either version code is not an integer.
            if (Jresult["code"].ToString() == "200")
            {
                if (Jresult["data"]["versionCode"] != null)
                {
                    // The version codes are compared as numbers. The prompt appears only when the
                    // local code is lower than the server's.
                    if (int.Parse(HttpUtil.versionCode) < int.Parse(Jresult["data"]["versionCode"].ToString()))
                    {
                        // The URL is stored before the modal prompt opens, so it is available
                        // while the prompt is shown.
                        MainWindow.updateUrl = Jresult["data"]["downloadUrl"].ToString();
                        MessageBoxWindow tree = new MessageBoxWindow("立即更新", "有新的版本可以用，请更新！");
                        tree.ShowDialog();
                    }
                }
            }
        }
    }
}
