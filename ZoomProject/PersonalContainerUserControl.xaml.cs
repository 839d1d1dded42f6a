/*
 * Switches between PersonalCenter and AboutMe inside PanelContent by animating their widths. The
 * outgoing page goes to 0 and the incoming one to the panel's full width, each over 0.2 s.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ZoomProject
{
    /// <summary>
    /// PersonalContainerUserControl.xaml 的交互逻辑
    /// </summary>
    public partial class PersonalContainerUserControl : UserControl
    {
        public PersonalContainerUserControl()
        {
            InitializeComponent();
        }
        private bool isload = false;
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control re-enters the visual tree. The flag stops the
            // handlers from being added a second time, which would run each swap twice.
            if (isload)
                return;
            isload = true;
            //个人信息页面
            PersonalCenter.AboutMe += (title, url) =>
            {
                DoubleAnimation animation1 = new DoubleAnimation(PanelContent.ActualWidth, 0, TimeSpan.FromSeconds(0.2));
                PersonalCenter.BeginAnimation(Window.WidthProperty, animation1);
                // InitUI fills AboutMe with the title and address before it is widened.
                this.AboutMe.InitUI(title, url);
                DoubleAnimation animation = new DoubleAnimation(0, PanelContent.ActualWidth, TimeSpan.FromSeconds(0.2));
                this.AboutMe.BeginAnimation(Window.WidthProperty, animation);
            };
            //关于我们机关于登录页面
            AboutMe.UIReturn += () =>
            {
                DoubleAnimation animation = new DoubleAnimation(PanelContent.ActualWidth, 0, TimeSpan.FromSeconds(0.2));
                this.AboutMe.BeginAnimation(Window.WidthProperty, animation);
                DoubleAnimation animation1 = new DoubleAnimation(0, PanelContent.ActualWidth, TimeSpan.FromSeconds(0.2));
                PersonalCenter.BeginAnimation(Window.WidthProperty, animation1);
            };
        }
    }
}
