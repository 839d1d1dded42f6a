namespace ZoomProject.Models
{
    //预约会议model
    public class MeetInfo : NotificationObject
    {
        //主键
        private string _id;
        public string id
        {
            get { return _id; }
            set { _id = value; RaisePropertyChanged("id"); }
        }
        //会议号
        private string _meetingNum;
        public string meetingNum
        {
            get { return _meetingNum; }
            set { _meetingNum = value; RaisePropertyChanged("meetingNum"); }
        }
        //用户id
        private string _userId;
        public string userId
        {
            get { return _userId; }
            set { _userId = value; RaisePropertyChanged("userId"); }
        }
        //用户名
        private string _userName;
        public string userName
        {
            get { return _userName; }
            set { _userName = value; RaisePropertyChanged("userName"); }
        }
        //会议主题
        private string _topic;
        public string topic
        {
            get { return _topic; }
            set { _topic = value; RaisePropertyChanged("topic"); }
        }
        //开始时间
        private string _beginTime;
        public string beginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; RaisePropertyChanged("beginTime"); }
        }
        //结束时间
        private string _endTime;
        public string endTime
        {
            get { return _endTime; }
            set { _endTime = value; RaisePropertyChanged("endTime"); }
        }
        //会议时长（小时）
        private string _hoursLength;
        public string hoursLength
        {
            get { return _hoursLength; }
            set { _hoursLength = value; RaisePropertyChanged("hoursLength"); }
        }
        //会议时长（分钟）
        private string _duration;
        public string duration
        {
            get { return _duration; }
            set { _duration = value; RaisePropertyChanged("duration"); }
        }
        //会议密码
        private string _meetingPassword;
        public string meetingPassword
        {
            get { return _meetingPassword; }
            set { _meetingPassword = value; RaisePropertyChanged("meetingPassword"); }
        }
        //签名
        private string _signature;
        public string signature
        {
            get { return _signature; }
            set { _signature = value; RaisePropertyChanged("signature"); }
        }
        //入会令牌
        private string _token;
        public string token
        {
            get { return _token; }
            set { _token = value; RaisePropertyChanged("token"); }
        }

        //复制会议信息
        public string copyMeetingInfo()
        {
            string result = "会议ID:" + this.meetingNum + "\r\n" +
                "会议密码:" + (string.IsNullOrEmpty(this.meetingPassword) ? "入会无需密码" : this.meetingPassword) + "\r\n" +
                "会议时间: " + this.beginTime + " - " + this.endTime;
            return result;
        }
    }
}
