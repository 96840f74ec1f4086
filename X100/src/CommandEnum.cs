namespace X100
{
    /// <summary>
    /// 录制按钮状态（与 SetPressedButtonImage 的序号一致）
    /// </summary>
    public enum KeyState
    {
        /// <summary>
        /// 开始录制
        /// </summary>
        开始录制 = 1,
        /// <summary>
        /// 停止录制
        /// </summary>
        停止录制 = 2,
        /// <summary>
        /// 清除记录
        /// </summary>
        清除记录 = 3,
        /// <summary>
        /// 发送命令（录制的第一条命令的状态）
        /// </summary>
        发送命令 = 2
    }

    /// <summary>
    /// 命令类型
    /// </summary>
    public enum CommandType
    {
        /// <summary>
        /// 默认命令
        /// </summary>
        默认命令 = 0,
        /// <summary>
        /// 宏命令
        /// </summary>
        宏命令 = 1,
        /// <summary>
        /// 兼容命令
        /// </summary>
        兼容命令 = 6
    }

    /// <summary>
    /// 新版控制器的命令ID
    /// </summary>
    public enum CommandType373
    {
        /// <summary>
        /// 键盘功能
        /// </summary>
        键盘_FUNC = 203
    }

    /// <summary>
    /// 旧版控制器的命令ID
    /// </summary>
    public enum CommandID
    {
        /// <summary>
        /// 键盘
        /// </summary>
        键盘 = 11
    }

    /// <summary>
    /// 命令细节
    /// </summary>
    public enum CommandDetail
    {
        /// <summary>
        /// 键盘命令
        /// </summary>
        键盘命令 = 0
    }

    /// <summary>
    /// 端口类型
    /// </summary>
    public enum PortType
    {
        /// <summary>
        /// 键盘静态码（普通键）
        /// </summary>
        键盘_静态码 = 2,
        /// <summary>
        /// 键盘组合码（功能键）
        /// </summary>
        键盘_组合码 = 3
    }

    /// <summary>
    /// 按键事件状态
    /// </summary>
    public enum KeyStatus
    {
        /// <summary>
        /// 弹起
        /// </summary>
        弹起 = 0,
        /// <summary>
        /// 按下
        /// </summary>
        按下 = 1
    }

    /// <summary>
    /// 列表中显示的按键标记
    /// </summary>
    public enum KeyBoardFlag
    {
        /// <summary>
        /// 按下
        /// </summary>
        按下 = 1,
        /// <summary>
        /// 弹起
        /// </summary>
        弹起 = 2,
        /// <summary>
        /// 间隔时间
        /// </summary>
        间隔时间 = 3
    }

    /// <summary>
    /// 操作类型
    /// </summary>
    public enum OperateType
    {
        /// <summary>
        /// 添加
        /// </summary>
        添加 = 0,
        /// <summary>
        /// 修改
        /// </summary>
        修改 = 1
    }

    /// <summary>
    /// 设置模式
    /// </summary>
    public enum SettingMode
    {
        /// <summary>
        /// 普通模式（命令库）
        /// </summary>
        普通模式 = 0
    }

    /// <summary>
    /// 鼠标按键序号
    /// </summary>
    public enum ButtonIndex
    {
        /// <summary>
        /// 默认灯光
        /// </summary>
        默认灯光 = 0,
        /// <summary>
        /// 正转
        /// </summary>
        正转 = 4,
        /// <summary>
        /// 翻转
        /// </summary>
        翻转 = 5
    }
}
