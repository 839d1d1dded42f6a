/*
 * Switches between panels by animating their widths. Each radio button's Tag holds a UserControl
 * that grows from zero to the width of PanelContent when checked and shrinks back to zero when
 * unchecked. The isload flag makes these toggles do nothing until the first Loaded, which wires up
 * two outside notifications once.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ZoomProject
{
    public partial class MainPageControl : UserControl
    {
        // 定义一个名为MainPageControl的公共部分类，继承自UserControl

        public delegate void AnimationFunction();
        // 定义一个名为AnimationFunction的委托

        public event AnimationFunction Animation;
        // 定义一个名为Animation的事件，使用AnimationFunction作为委托

        private Boolean isload = false;
        // 定义一个名为isload的布尔变量，初始值为false

        public MainPageControl()
        {
            // 构造函数
            InitializeComponent();
            // 初始化组件
        }

        /// <summary>
        /// Reads PanelContent.ActualWidth when the button is checked. For example, a width of 800
        /// grows the tagged panel from 0 to 800 over 0.2 seconds, and then
        /// MeetingUserControl.gridHeight is called.
        /// </summary>
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // RadioButton_Checked的方法

            if (!isload) return;
            // 如果isload为false，直接返回

            DoubleAnimation animation = new DoubleAnimation(0, PanelContent.ActualWidth, TimeSpan.FromSeconds(0.2));
            // 创建一个宽度动画，从0到PanelContent.ActualWidth，持续时间为0.2秒

            (((sender as RadioButton).Tag) as UserControl).BeginAnimation(WidthProperty, animation);
            // 开始执行宽度动画，属性为WidthProperty，动画为animation

            MeetingUserControl.gridHeight();
            // 调用MeetingUserControl的gridHeight方法
        }

        /// <summary>
        /// Mirrors the checked handler but shrinks from the current width to zero, and does not
        /// call gridHeight.
        /// </summary>
        private void RadioButton_Unchecked(object sender, RoutedEventArgs e)
        {
            // RadioButton_Unchecked的方法

            if (!isload) return;
            // 如果isload为false，直接返回

            DoubleAnimation animation = new DoubleAnimation(PanelContent.ActualWidth, 0, TimeSpan.FromSeconds(0.2));
            // 创建一个宽度动画，从PanelContent.ActualWidth到0，持续时间为0.2秒

            (((sender as RadioButton).Tag) as UserControl).BeginAnimation(WidthProperty, animation);
            // 开始执行宽度动画，属性为WidthProperty，动画为animation
        }

        /// <summary>
        /// Loaded can fire more than once, so the isload check keeps these handlers from being
        /// subscribed twice.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // UserControl_Loaded的方法

            if (isload) return;
            // 如果isload为true，直接返回

            isload = true;
            // 设置isload为true

            HomePage.UIReturnMeet += () =>
            {
                // 当HomePage触发UIReturnMeet事件时执行
                RadioMeeting.IsChecked = true;
                // 设置RadioMeeting的IsChecked属性为true
            };

            // The null check lets logout pass quietly when nothing has subscribed to Animation.
            PersonalContainer.PersonalCenter.LoginOut += () =>
            {
                // 个人中心退出登录时回到登录页面
                if (Animation != null)
                    Animation();
            };
        }
    }
}
