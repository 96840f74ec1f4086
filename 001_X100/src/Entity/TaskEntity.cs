using System.Drawing;

namespace X100.Entity
{
    /// <summary>
    /// No setter validates its value, so null or empty strings are stored unchanged.
    /// </summary>
    public class TaskEntity
    {

        private int _taskID;
        private string _title;
        private string _content;
        private string _linkurl;
        private string _tasktype;
        private Image _img;
        private string _base64Img;
        private string _creattime;
        private string _matchdrive;

        public int TaskID
        {
            get { return _taskID; }
            set { _taskID = value; }
        }

        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        public string linkUrl
        {
            get { return _linkurl; }
            set { _linkurl = value; }
        }

        public string TaskType
        {
            get { return _tasktype; }
            set { _tasktype = value; }
        }
        public Image img
        {
            get { return _img; }
            set { _img = value; }
        }

        /// <summary>
        /// Independent of img: setting either one never updates the other, so callers must keep the
        /// picture and its Base64 text in step.
        /// </summary>
        public string Base64Img
        {
            get { return _base64Img; }
            set { _base64Img = value; }
        }

        /// <summary>
        /// Held as plain text with no parsing or format check.
        /// </summary>
        public string creatTime
        {
            get { return _creattime; }
            set { _creattime = value; }
        }

        public string MactchDrive
        {
            get { return _matchdrive; }
            set { _matchdrive = value; }
        }


    }
}
