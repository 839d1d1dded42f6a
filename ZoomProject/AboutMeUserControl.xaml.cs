/*
 * Shows a titled web page in an embedded browser and raises UIReturn when the return button is
 * clicked, so the host can switch away; InitUI supplies the title and address.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ZoomProject
{
    /// <summary>
    /// 关于我
    /// </summary>
    public partial class AboutMeUserControl : UserControl
    {
        public AboutMeUserControl()
        {
            InitializeComponent();
        }

        public delegate void UIReturnFunction();
        public event UIReturnFunction UIReturn;

        private void BtnReturn_Click(object sender, RoutedEventArgs e)
        {
            UIReturn?.Invoke();
        }

        public void InitUI(string TitleName, string TitleUrl)
        {
            TxtTitle.Content = TitleName;
            // The Uri constructor throws UriFormatException when TitleUrl is not an absolute URI.
            web.Navigate(new Uri(TitleUrl));
        }
    }
}
