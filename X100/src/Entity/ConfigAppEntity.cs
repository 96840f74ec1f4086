namespace X100.Entity
{
    /// <summary>
    /// 配置文件与关联程序
    /// </summary>
    public class ConfigAppEntity
    {
        /// <summary>
        /// 关联程序名称(不含扩展名)
        /// </summary>
        private string _appName;
        /// <summary>
        /// 配置文件名称(不含扩展名)
        /// </summary>
        private string _configFileName;
        /// <summary>
        /// 程序运行时是否锁定配置
        /// </summary>
        private bool _isLock;
        /// <summary>
        /// 关联程序是否已运行
        /// </summary>
        private bool _isStart;

        /// <summary>
        /// 关联程序名称
        /// </summary>
        public string AppName
        {
            get
            {
                return _appName;
            }
            set
            {
                _appName = value;
            }
        }
        /// <summary>
        /// 配置文件名称
        /// </summary>
        public string ConfigFileName
        {
            get
            {
                return _configFileName;
            }
            set
            {
                _configFileName = value;
            }
        }
        /// <summary>
        /// 是否锁定
        /// </summary>
        public bool IsLock
        {
            get
            {
                return _isLock;
            }
            set
            {
                _isLock = value;
            }
        }
        /// <summary>
        /// 是否已启动
        /// </summary>
        public bool IsStart
        {
            get
            {
                return _isStart;
            }
            set
            {
                _isStart = value;
            }
        }
    }
}
