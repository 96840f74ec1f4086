namespace X100.Entity
{
    /// <summary>
    /// Every field is stored as a string. MessageID must hold an integer, and MessageType "1"
    /// selects the text detail window over the picture one.
    /// </summary>
    public class MessageEntity
    {
        /// <summary>
        /// 消息编号
        /// </summary>
        public string MessageID { get; set; }
        /// <summary>
        /// 消息类别
        /// </summary>
        public string MessageType { get; set; }
        /// <summary>
        /// 接收时间
        /// </summary>
        public string ReceviceTime { get; set; }
        /// <summary>
        /// 消息标题
        /// </summary>
        public string MessageTitle { get; set; }
        /// <summary>
        /// 消息内容
        /// </summary>
        public string MessageContent { get; set; }
        /// <summary>
        /// 消息链接地址
        /// </summary>
        public string MessageUrl { get; set; }
        /// <summary>
        /// 消息图片的缓存地址路径
        /// </summary>
        public string MessageBase64Img { get; set; }
    }
}
