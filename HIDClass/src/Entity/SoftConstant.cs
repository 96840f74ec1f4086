namespace HIDClass.Entity
{
    /// <summary>
    /// 软件常量
    /// </summary>
    public static class SoftConstant
    {
        /// <summary>
        /// 端口类型2（键盘静态码）
        /// </summary>
        public const int PORT_TYPE_2 = 2;
        /// <summary>
        /// 窗口样式
        /// </summary>
        public const int GWL_STYLE = -16;
        /// <summary>
        /// 鼠标滚轮消息
        /// </summary>
        public const int WM_MOUSEWHEEL = 0x20A;
    }
}
