/*
 * Holds the data for one task, such as its text, link, type, image and creation time, with each
 * public property reading and writing its own private field. None of the setters validate or
 * convert anything, so null or empty values are stored and returned exactly as given.
 */
using System.Drawing;

namespace X100.Entity
{
    public class TaskEntity
    {
        /// <summary>
        /// Stays 0 until TaskID is set, because nothing here assigns it.
        /// </summary>
        private int _TaskID;
        /// <summary>
        /// TaskID
        /// </summary>
        public int TaskID
        {
            get { return this._TaskID; }
            set { this._TaskID = value; }
        }

        private string _title;
        /// <summary>
        /// 标题
        /// </summary>
        public string title
        {
            get { return this._title; }
            set { this._title = value; }
        }

        private string _content;
        /// <summary>
        /// 内容
        /// </summary>
        public string content
        {
            get { return this._content; }
            set { this._content = value; }
        }

        private string _link;
        /// <summary>
        /// 链接
        /// </summary>
        public string linkUrl
        {
            get { return this._link; }
            set { this._link = value; }
        }

        private string _type;
        /// <summary>
        ///  类型
        /// </summary>
        public string TaskType 
        {
            get { return this._type; }
            set { this._type = value; }
        }

        /// <summary>
        /// The class never disposes this image, so whoever creates or replaces it must release it.
        /// </summary>
        private Image _img;
        /// <summary>
        ///  图片
        /// </summary>
        public Image img
        {
            get { return this._img; }
            set { this._img = value; }
        }

        /// <summary>
        /// Kept apart from _img: setting either one leaves the other unchanged.
        /// </summary>
        private string _base64Img;
        /// <summary>
        /// base64图片
        /// </summary>
        public string Base64Img
        {
            get { return this._base64Img; }
            set { this._base64Img = value; }
        }

        /// <summary>
        /// Held as plain text with no date format enforced, so any string is accepted.
        /// </summary>
        private string _creatTime;
        /// <summary>
        /// 任务创建时间
        /// </summary>
        public string creatTime
        {
            get { return this._creatTime; }
            set { this._creatTime = value; }
        }

        private string _macthDrive;
        /// <summary>
        /// 匹配驱动
        /// </summary>
        public string MactchDrive
        {
            get { return this._macthDrive; }
            set { this._macthDrive = value; }
        }
    }
}
