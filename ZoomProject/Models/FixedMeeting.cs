/*
 * Holds one fixed meeting for data binding. Each property setter stores its value and raises
 * PropertyChanged under the property's name, so bound views refresh. setJsonData fills the object
 * from a JSON reply, and copyMeetingInfo builds the text that is copied to the clipboard.
 */
using System;
using Newtonsoft.Json.Linq;

namespace ZoomProject.Models
{
    //固定会议model
    public class FixedMeeting : NotificationObject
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
        //会议主题
        private string _meetingTopic;
        public string meetingTopic
        {
            get { return _meetingTopic; }
            set { _meetingTopic = value; RaisePropertyChanged("meetingTopic"); }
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
        //会议密码
        private string _password;
        public string password
        {
            get { return _password; }
            set { _password = value; RaisePropertyChanged("password"); }
        }
        //会议人数
        private string _capacity;
        public string capacity
        {
            get { return _capacity; }
            set { _capacity = value; RaisePropertyChanged("capacity"); }
        }

        /// <summary>
        /// Equals, GetHashCode and ToString only defer to NotificationObject's implementations and
        /// add no field-based comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public void setJsonData(string result)
        {
            // Accepts either a bare meeting object or a wrapper with a code field; for a wrapper,
            // the object is taken from its data member. Every key below must be present, because a
            // missing one yields null and ToString on it throws.
            JObject Jresult = JObject.Parse(result);
            if (Jresult["code"] != null)
            {
                Jresult = JObject.Parse(Jresult["data"].ToString());
            }
            // Writing the backing fields bypasses the setters, so no PropertyChanged is raised for
            // these values.
            this._id = Jresult["id"].ToString();
            _meetingNum = Jresult["meetingNum"].ToString();
            _userId = Jresult["userId"].ToString();
            _meetingTopic = Jresult["meetingTopic"].ToString();
            _beginTime = Jresult["beginTime"].ToString();
            _endTime = Jresult["endTime"].ToString();
            _password = Jresult["password"].ToString();
            _capacity = Jresult["capacity"].ToString();
        }
        public override string ToString()
        {
            return base.ToString();
        }
        //复制会议信息
        public string copyMeetingInfo()
        {
            // An empty or null password becomes a fixed no-password note, and the time line is
            // always fixed text. For example, meetingNum 123 with no password gives three
            // CRLF-separated lines: the ID 123, the note and the time line.
            string result = "会议ID:" + this.meetingNum + "\r\n"+
                "会议密码:" + (string.IsNullOrEmpty(this.password)?"入会无需密码":this.password)+ "\r\n"+
                "会议时间: 无";
            return result;
        }
    }
}
