namespace HIDClass.Entity
{
    /// <summary>
    /// 命令类型
    /// </summary>
    public static class CMDType
    {
        /// <summary>
        /// 宏命令
        /// </summary>
        public const int HONG_KEY = 1;
        /// <summary>
        /// 文本
        /// </summary>
        public const int TEXT = 2;
        /// <summary>
        /// 鼠标
        /// </summary>
        public const int MOUSE = 3;
        /// <summary>
        /// 多媒体
        /// </summary>
        public const int MEDIA = 4;
        /// <summary>
        /// 快捷方式（打开文件或网址）
        /// </summary>
        public const int CUT = 5;
        /// <summary>
        /// Windows快捷键
        /// </summary>
        public const int WINDOW = 6;
    }
}
