namespace HIDClass.Enum
{
    /// <summary>
    /// 日志类型
    /// </summary>
    public enum LOG_TYPE
    {
        /// <summary>
        /// 默认（错误）
        /// </summary>
        LOG_DEFAULT = 0
    }
}
