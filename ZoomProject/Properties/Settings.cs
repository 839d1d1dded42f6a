namespace ZoomProject.Properties
{
    /// <summary>
    /// 应用程序设置：后台服务地址与会议SDK的密钥、域名（由厂商在 App.config 中填写）
    /// </summary>
    internal sealed partial class Settings
    {
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("http://127.0.0.1:5080/")]
        public string ServerUrl
        {
            get { return (string)this["ServerUrl"]; }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("")]
        public string SdkKey
        {
            get { return (string)this["SdkKey"]; }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("")]
        public string SdkSecret
        {
            get { return (string)this["SdkSecret"]; }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("")]
        public string SdkDomain
        {
            get { return (string)this["SdkDomain"]; }
        }
    }
}
