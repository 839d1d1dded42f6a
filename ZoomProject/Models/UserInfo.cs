namespace ZoomProject.Models
{
    /// <summary>
    /// Bindable profile of the signed-in user; the shared instance is PublicData.LoginUserInfo.
    /// Every setter raises PropertyChanged with its property name as a string literal, so renaming
    /// a property without changing that string leaves bindings stale. Setters notify even when the
    /// value is unchanged.
    /// </summary>
    public class UserInfo : NotificationObject
    {
        /// <summary>
        /// Setting the token here only updates bindings. Storing it on disk is done separately
        /// through PublicData.UpdateAppConfig.
        /// </summary>
        private string _token;
        /// <summary>
        /// 访问令牌
        /// </summary>
        public string token { get { return _token; } set { _token = value; RaisePropertyChanged("token"); } }
        private string _token_type;
        /// <summary>
        /// 令牌类型
        /// </summary>
        public string token_type { get { return _token_type; } set { _token_type = value; RaisePropertyChanged("token_type"); } }
        /// <summary>
        /// Also kept in memory only. PublicData.UpdateRefresh_token writes it to refresh_token.txt.
        /// </summary>
        private string _refresh_token;
        /// <summary>
        /// 刷新令牌
        /// </summary>
        public string refresh_token { get { return _refresh_token; } set { _refresh_token = value; RaisePropertyChanged("refresh_token"); } }
        /// <summary>
        /// Unlike the other fields this is an int, so it reads 0 until it is set.
        /// </summary>
        private int _expires_in;
        /// <summary>
        /// 过期时间
        /// </summary>
        public int expires_in { get { return _expires_in; } set { _expires_in = value; RaisePropertyChanged("expires_in"); } }
        private string _tenant_id;
        /// <summary>
        /// 租户ID
        /// </summary>
        public string tenant_id { get { return _tenant_id; } set { _tenant_id = value; RaisePropertyChanged("tenant_id"); } }
        /// <summary>
        /// The name remembered on disk goes through PublicData.UpdateUserName and GetUsername, not
        /// through this property.
        /// </summary>
        private string _user_name;
        /// <summary>
        /// 用户名
        /// </summary>
        public string user_name { get { return _user_name; } set { _user_name = value; RaisePropertyChanged("user_name"); } }
        private string _mobile;
        /// <summary>
        /// 手机号
        /// </summary>
        public string mobile { get { return _mobile; } set { _mobile = value; RaisePropertyChanged("mobile"); } }
        private string _real_name;
        /// <summary>
        /// 真实姓名
        /// </summary>
        public string real_name { get { return _real_name; } set { _real_name = value; RaisePropertyChanged("real_name"); } }
        private string _avatar;
        /// <summary>
        /// 头像
        /// </summary>
        public string avatar { get { return _avatar; } set { _avatar = value; RaisePropertyChanged("avatar"); } }
        private string _client_id;
        /// <summary>
        /// 客户端ID
        /// </summary>
        public string client_id { get { return _client_id; } set { _client_id = value; RaisePropertyChanged("client_id"); } }
        private string _role_name;
        /// <summary>
        /// 角色名称
        /// </summary>
        public string role_name { get { return _role_name; } set { _role_name = value; RaisePropertyChanged("role_name"); } }
        private string _license;
        /// <summary>
        /// 授权码
        /// </summary>
        public string license { get { return _license; } set { _license = value; RaisePropertyChanged("license"); } }
        
        private string _id;
        /// <summary>
        /// 用户ID
        /// </summary>
        public string id { get { return _id; } set { _id = value; RaisePropertyChanged("id"); } }
        private string _role_id;
        /// <summary>
        /// 角色编号
        /// </summary>
        public string role_id { get { return _role_id; } set { _role_id = value; RaisePropertyChanged("role_id"); } }
        private string _nick_name;
        /// <summary>
        /// 昵称
        /// </summary>
        public string nick_name { get { return _nick_name; } set { _nick_name = value; RaisePropertyChanged("nick_name"); } }
        private string _dept_id;
        /// <summary>
        /// 部门编号
        /// </summary>
        public string dept_id { get { return _dept_id; } set { _dept_id = value; RaisePropertyChanged("dept_id"); } }
        private string _account;
        /// <summary>
        /// 用户账号
        /// </summary>
        public string account { get { return _account; } set { _account = value; RaisePropertyChanged("account"); } }
        private string _type;
        /// <summary>
        /// 类型
        /// </summary>
        public string type { get { return _type; } set { _type = value; RaisePropertyChanged("type"); } }
    }
}
