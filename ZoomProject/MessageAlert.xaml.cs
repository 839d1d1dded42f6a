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
        /// The five 200 ms sleeps run on their own thread, so the alert shows for about one second
        /// and the dispatcher then closes it on the UI thread.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.ErrorContent.Content = MessageInfo;
            Thread t = new Thread(new ThreadStart(() =>
            {
                for (int i = 0; i < 5; ++i)
                {
                    Thread.Sleep(200);
                }
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    this.Close();
                }));
            }));
            t.Start();
        }
    }
}
