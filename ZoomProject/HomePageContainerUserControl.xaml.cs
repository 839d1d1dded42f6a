/*
 * Switches one content panel between a home view and two meeting panels, add and join, by
 * animating their widths. On first load it subscribes to each child's events. A request from the
 * home view shrinks it to zero width while the chosen panel grows to the panel's width, and that
 * panel's return event reverses the swap. A completed add also raises UIReturnMeet for the owner.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ZoomProject
{
    /// <summary>
    /// HomePageContainerUserControl.xaml 的交互逻辑
    /// </summary>
    public partial class HomePageContainerUserControl : UserControl
    {
        /// <summary>
        /// Set on the first Loaded so the child handlers are attached only once; WPF can raise
        /// Loaded again when the control re-enters the visual tree, which would stack duplicate
        /// handlers.
        /// </summary>
        private Boolean isload = false;

        public HomePageContainerUserControl()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (isload)
            {
                return;
            }
            isload = true;

            // Widths come from PanelContent.ActualWidth when the event fires; at 800, HomePage
            // animates 800→0 while AddMeet goes 0→800 over 0.2 s, with InitUI run first.
            this.HomePage.AddMeet += () => {
                DoubleAnimation m_AnimationMore = new DoubleAnimation(this.PanelContent.ActualWidth, 0, TimeSpan.FromSeconds(0.2));
                this.HomePage.BeginAnimation(UserControl.WidthProperty, m_AnimationMore);
                this.AddMeet.InitUI();
                DoubleAnimation m_AnimationOut = new DoubleAnimation(0, this.PanelContent.ActualWidth, TimeSpan.FromSeconds(0.2));
                this.AddMeet.BeginAnimation(UserControl.WidthProperty, m_AnimationOut);
            };
            // True means the add completed; false means it was cancelled, so the swap reverses at
            // normal speed.
            this.AddMeet.UIReturn += (Boolean isok) => {
                if(isok)
                { 
                    // A 10 ms swap makes the return near-instant before the owner is notified.
                    DoubleAnimation m_AnimationMore = new DoubleAnimation(this.PanelContent.ActualWidth, 0, TimeSpan.FromMilliseconds(10));
                    this.AddMeet.BeginAnimation(UserControl.WidthProperty, m_AnimationMore);
                    DoubleAnimation m_AnimationOut = new DoubleAnimation(0, this.PanelContent.ActualWidth, TimeSpan.FromMilliseconds(10));
                    this.HomePage.BeginAnimation(UserControl.WidthProperty, m_AnimationOut);
                    // Raised only when there is a subscriber, since invoking a null event would
                    // throw.
                    if (this.UIReturnMeet != null)
                        this.UIReturnMeet();
                }
                else
                {
                    DoubleAnimation m_AnimationMore = new DoubleAnimation(this.PanelContent.ActualWidth, 0, TimeSpan.FromSeconds(0.2));
                    this.AddMeet.BeginAnimation(UserControl.WidthProperty, m_AnimationMore);
                    DoubleAnimation m_AnimationOut = new DoubleAnimation(0, this.PanelContent.ActualWidth, TimeSpan.FromSeconds(0.2));
                    this.HomePage.BeginAnimation(UserControl.WidthProperty, m_AnimationOut);
                }
           };
            this.HomePage.JoinMeet += () => {
                DoubleAnimation m_AnimationMore = new DoubleAnimation(this.PanelContent.ActualWidth, 0, TimeSpan.FromSeconds(0.2));
                this.HomePage.BeginAnimation(UserControl.WidthProperty, m_AnimationMore);

                // JoinMeet is initialised with an empty string before it expands.
                this.JoinMeet.InitUI("");

                DoubleAnimation m_AnimationOut = new DoubleAnimation(0, this.PanelContent.ActualWidth, TimeSpan.FromSeconds(0.2));
                this.JoinMeet.BeginAnimation(UserControl.WidthProperty, m_AnimationOut);
            };
            // JoinMeet collapses while HomePage regains the full panel width.
            this.JoinMeet.UIReturn += () => {
                DoubleAnimation m_AnimationMore = new DoubleAnimation(this.PanelContent.ActualWidth, 0, TimeSpan.FromSeconds(0.2));
                this.JoinMeet.BeginAnimation(UserControl.WidthProperty, m_AnimationMore);

                DoubleAnimation m_AnimationOut = new DoubleAnimation(0, this.PanelContent.ActualWidth, TimeSpan.FromSeconds(0.2));
                this.HomePage.BeginAnimation(UserControl.WidthProperty, m_AnimationOut);
            };
        }

        private void HomePage_Loaded(object sender, RoutedEventArgs e)
        {
            
        }

        public delegate void UIReturnMeetFunction();
        /// <summary>
        /// Raised after a completed add, once the home view is back in place.
        /// </summary>
        public event UIReturnMeetFunction UIReturnMeet;
    }
}
