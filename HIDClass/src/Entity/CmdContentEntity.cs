using System;

namespace HIDClass.Entity
{
    /// <summary>
    /// 命令内容实体类（发送给硬件的一条内容）
    /// </summary>
    [Serializable]
    public class CmdContentEntity
    {

        #region Model

        private int _id;
        private int _cmdid;
        private string _cmdname;
        private int _cmddetail;
        private int _opertetype;
        private int _mousebuttonindex;
        private int _mouselightcontrol;
        private string _content;
        private int _mouselightindex;
        private int _normalkeyone;
        private int _normalkeytwo;
        private int _normalkeythree;
        private int _normalkeyfour;
        private int _specialkey;
        private int _porttype;
        private int _keyvalue;
        private int _statusflag;
        private int _eventstatus;
        private int _eventnumber;
        private int _eventtime;

        /// <summary>
        /// ID（命令标识）
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 命令字
        /// </summary>
        public int CmdID
        {
            get { return _cmdid; }
            set { _cmdid = value; }
        }

        /// <summary>
        /// 命令名称
        /// </summary>
        public string CmdName
        {
            get { return _cmdname; }
            set { _cmdname = value; }
        }

        /// <summary>
        /// 命令细节
        /// </summary>
        public int CmdDetail
        {
            get { return _cmddetail; }
            set { _cmddetail = value; }
        }

        /// <summary>
        /// 操作类型（0 添加，1 修改）
        /// </summary>
        public int OperteType
        {
            get { return _opertetype; }
            set { _opertetype = value; }
        }

        /// <summary>
        /// 鼠标按键序号
        /// </summary>
        public int MouseButtonIndex
        {
            get { return _mousebuttonindex; }
            set { _mousebuttonindex = value; }
        }

        /// <summary>
        /// 灯光控制
        /// </summary>
        public int MouseLightControl
        {
            get { return _mouselightcontrol; }
            set { _mouselightcontrol = value; }
        }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// 灯光序号
        /// </summary>
        public int MouseLightIndex
        {
            get { return _mouselightindex; }
            set { _mouselightindex = value; }
        }

        /// <summary>
        /// 普通键一
        /// </summary>
        public int NormalKeyOne
        {
            get { return _normalkeyone; }
            set { _normalkeyone = value; }
        }

        /// <summary>
        /// 普通键二
        /// </summary>
        public int NormalKeyTwo
        {
            get { return _normalkeytwo; }
            set { _normalkeytwo = value; }
        }

        /// <summary>
        /// 普通键三
        /// </summary>
        public int NormalKeyThree
        {
            get { return _normalkeythree; }
            set { _normalkeythree = value; }
        }

        /// <summary>
        /// 普通键四
        /// </summary>
        public int NormalKeyFour
        {
            get { return _normalkeyfour; }
            set { _normalkeyfour = value; }
        }

        /// <summary>
        /// 特殊键（修饰键位）
        /// </summary>
        public int SpecialKey
        {
            get { return _specialkey; }
            set { _specialkey = value; }
        }

        /// <summary>
        /// 端口类型
        /// </summary>
        public int PortType
        {
            get { return _porttype; }
            set { _porttype = value; }
        }

        /// <summary>
        /// 键值
        /// </summary>
        public int KeyValue
        {
            get { return _keyvalue; }
            set { _keyvalue = value; }
        }

        /// <summary>
        /// 状态标志
        /// </summary>
        public int StatusFlag
        {
            get { return _statusflag; }
            set { _statusflag = value; }
        }

        /// <summary>
        /// 事件状态（1 按下，0 弹起）
        /// </summary>
        public int EventStatus
        {
            get { return _eventstatus; }
            set { _eventstatus = value; }
        }

        /// <summary>
        /// 事件序号
        /// </summary>
        public int EventNumber
        {
            get { return _eventnumber; }
            set { _eventnumber = value; }
        }

        /// <summary>
        /// 事件间隔时间（毫秒）
        /// </summary>
        public int EventTime
        {
            get { return _eventtime; }
            set { _eventtime = value; }
        }

        #endregion Model
    }
}
