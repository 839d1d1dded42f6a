/*
 * Modal message dialog owned by the main window, built with the OK button text and the message to
 * show. While open it displays PublicData.ModalDockPanel over the main window. Each button raises
 * CallBack before closing, with true for OK and false for cancel or the close button. Two
 * particular OK texts also open the purchase or download page in the default browser.
 */
using System.Windows;
using System.Windows.Controls;
using ZoomProject.Models;

namespace ZoomProject
{
    /// <summary>
    /// MessageBoxWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MessageBoxWindow : Window
    {
        string MessageInfo = string.Empty;
        string btnOKText = string.Empty;
        public MessageBoxWindow(string btnOKText, string MessageInfo)
        {

            // Owner is set before InitializeComponent, so the dialog stays above the main window
            // and closes with it.
            this.Owner = PublicData.MainWindow;
            this.btnOKText = btnOKText;
            this.MessageInfo = MessageInfo;

            InitializeComponent();

        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ErrorContent.Content = MessageInfo;
            BtnOk.Content = btnOKText;
            // Shows the shared modal overlay on the main window. Every close path, the system's
            // close command included, hides it again.
            PublicData.ModalDockPanel.Visibility = Visibility.Visible;
            this.Closed += (s1, e1) => PublicData.ModalDockPanel.Visibility = Visibility.Hidden;
            ButClose.Click += new RoutedEventHandler(
             (s1, e1) =>
             {
                 if (CallBack != null)
                     CallBack(false);
                 this.Close();
                 PublicData.ModalDockPanel.Visibility = Visibility.Hidden;
             });


        }

        public delegate void CallBackFunction(bool IsQuit);
        public event CallBackFunction CallBack;

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            if (CallBack != null)
                CallBack(true);
            // The action depends on the exact button text passed to the constructor: one is the
            // purchase text used for personal users, the other an update text.
            if (btnOKText == "立即购买")
            {
                System.Diagnostics.Process.Start("http://www.videomeet-vendor.example/live/index/buy.html");
            }
            if (btnOKText == "立即更新")
            {
                System.Diagnostics.Process.Start("http://www.videomeet-vendor.example/live/index/download.html");
            }
            this.Close();
            PublicData.ModalDockPanel.Visibility = Visibility.Hidden;
        }

        private void BtnCancle_Click(object sender, RoutedEventArgs e)
        {
            if (CallBack != null)
                CallBack(false);
            this.Close();
            PublicData.ModalDockPanel.Visibility = Visibility.Hidden;
        }
    }
}
