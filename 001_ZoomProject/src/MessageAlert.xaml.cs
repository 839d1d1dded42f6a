using System;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using ZoomProject.Models;

namespace ZoomProject
{
    /// <summary>
    /// MessageAlert.xaml 的交互逻辑
    /// </summary>
    public partial class MessageAlert : Window
    {

        public string MessageInfo;
        public MessageAlert(string MessageInfo)
        {
            Owner = PublicData.MainWindow;
            this.MessageInfo = MessageInfo;
            InitializeComponent();
        }


        /// <summary>
        /// The dispatcher runs the delegate on the UI thread, so the five 200 ms sleeps block the
        /// UI for about one second before the alert closes itself.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.ErrorContent.Content = MessageInfo;
            Thread t = new Thread(new ThreadStart(() =>
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    for (int i = 0; i < 5; ++i)
                    {
                        Thread.Sleep(200);
                    }

                    this.Close();
                }));
            }));
            t.Start();
        }
    }
}
