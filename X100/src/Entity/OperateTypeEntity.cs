namespace X100.Entity
{
    /// <summary>
    /// 操作类型实体类
    /// </summary>
    public class OperateTypeEntity
    {
        private int operateMode;
        private int operateType;
        /// <summary>
        /// OperateContent stays null until assigned, so readers must handle null; the three int
        /// fields start at 0.
        /// </summary>
        private string operateContent;
        private int mouseBtnIndex;
        #region Public Members
        /// <summary>
        /// 操作模式
        /// </summary>
        public int OperateMode
        {
            get { return this.operateMode; }
            // Setters store any value without range or consistency checks, so callers must
            // validate mode, type and button index.
            set { this.operateMode = value; }
        }

        /// <summary>
        /// 操作类型
        /// </summary>
        public int OperateType
        {
            get { return this.operateType; }
            set { this.operateType = value; }
        }

        /// <summary>
        /// 操作内容
        /// </summary>
        public string OperateContent
        {
            get { return this.operateContent; }
            set { this.operateContent = value; }
        }

        /// <summary>
        /// 鼠标按键序号
        /// </summary>
        public int MouseButtonIndex
        {
            get { return this.mouseBtnIndex; }
            set { this.mouseBtnIndex = value; }
        }
        #endregion
    }
}
