namespace CommonEntity
{
    /// <summary>
    /// Task (news) record as the server sends it: one row of TaskList, with the image as Base64.
    /// </summary>
    public class TaskEntity
    {
        private int taskid;
        private string tasktitle;
        private string taskcontent;
        private string linkurl;
        private string base64img;
        private string tasktype;
        private string creattime;
        private string mactchdriver;

        public int TaskID
        {
            get { return taskid; }
            set { taskid = value; }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string title
        {
            get { return tasktitle; }
            set { tasktitle = value; }
        }

        /// <summary>
        /// 内容
        /// </summary>
        public string content
        {
            get { return taskcontent; }
            set { taskcontent = value; }
        }

        /// <summary>
        /// 链接
        /// </summary>
        public string linkUrl
        {
            get { return linkurl; }
            set { linkurl = value; }
        }

        /// <summary>
        /// base64图片
        /// </summary>
        public string Base64Img
        {
            get { return base64img; }
            set { base64img = value; }
        }

        /// <summary>
        /// 类型
        /// </summary>
        public string TaskType
        {
            get { return tasktype; }
            set { tasktype = value; }
        }

        /// <summary>
        /// 任务创建时间
        /// </summary>
        public string creatTime
        {
            get { return creattime; }
            set { creattime = value; }
        }

        /// <summary>
        /// 匹配驱动
        /// </summary>
        public string MactchDriver
        {
            get { return mactchdriver; }
            set { mactchdriver = value; }
        }
    }
}
