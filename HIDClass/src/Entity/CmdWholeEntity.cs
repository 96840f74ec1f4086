using System;
using System.Collections.Generic;

namespace HIDClass.Entity
{
    /// <summary>
    /// 命令实体类（一个按键或命令库中的一条命令）
    /// </summary>
    [Serializable]
    public class CmdWholeEntity
    {

        #region Model

        private int _id;
        private string _cmdname;
        private int _mode;
        private int _cmdtype;
        private int _mousebuttonindex;
        private List<CmdContentEntity> _cmdcontent;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 命令名称
        /// </summary>
        public string cmdName
        {
            get { return _cmdname; }
            set { _cmdname = value; }
        }

        /// <summary>
        /// 模式（0 命令库，1 按键）
        /// </summary>
        public int mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        /// <summary>
        /// 命令类型（CMDType）
        /// </summary>
        public int cmdType
        {
            get { return _cmdtype; }
            set { _cmdtype = value; }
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
        /// 命令内容
        /// </summary>
        public List<CmdContentEntity> CmdContent
        {
            get { return _cmdcontent; }
            set { _cmdcontent = value; }
        }

        #endregion Model
    }
}
