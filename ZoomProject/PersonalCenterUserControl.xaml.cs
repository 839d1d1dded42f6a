using System.Windows;
using System.Windows.Controls;
using ZoomProject.Models;

namespace ZoomProject
{
    /// <summary>
    /// 个人中心：用户信息、关于我们、购买与退出登录
    /// </summary>
    public partial class PersonalCenterUserControl : UserControl
    {
        public delegate void AboutMeFunction(string TitleName, string TitleUrl);
        public event AboutMeFunction AboutMe;

        public delegate void LoginOutFunction();
        public event LoginOutFunction LoginOut;

        public PersonalCenterUserControl()
        {
            InitializeComponent();
            MyPanel.DataContext = PublicData.LoginUserInfo;
        }

        private void BtnAboutMe_Click(object sender, RoutedEventArgs e)
        {
            if (null != AboutMe)
            {
                AboutMe("关于我们", PublicData.AboutmeUrl);
            }
        }

        private void BtnGoumai_Click(object sender, RoutedEventArgs e)
        {
            if (null != AboutMe)
            {
                AboutMe("立即购买", PublicData.Goumai);
            }
        }

        /// <summary>
        /// 清除本地保存的令牌，回到登录页面
        /// </summary>
        private void BtnLoginOut_Click(object sender, RoutedEventArgs e)
        {
            PublicData.UpdateAppConfig("");
            PublicData.UpdateRefresh_token("");
            if (null != LoginOut)
            {
                LoginOut();
            }
        }
    }
}
