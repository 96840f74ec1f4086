/*
 * Holds the client details as seven private string fields, each read and written through a
 * matching public property with no checks, defaults or conversion, so every value reads as null
 * until it is set.
 */
namespace X100.Entity
{
    /// <summary>
    /// 客户信息（提交给升级服务）
    /// </summary>
    public class CustomEntity
    {
        /// <summary>
        /// 驱动名称
        /// </summary>
        private string _driverName;
        /// <summary>
        /// Mac地址
        /// </summary>
        private string _macAddress;
        /// <summary>
        /// IP地址
        /// </summary>
        private string _ipAddress;
        /// <summary>
        /// 户籍省份ID
        /// </summary>
        private string _provinceCode;
        /// <summary>
        /// 户籍城市ID
        /// </summary>
        private string _cityCode;
        /// <summary>
        /// 系统版本
        /// </summary>
        private string _systemVersion;
        /// <summary>
        /// 驱动版本
        /// </summary>
        private string _driverVersion;

        /// <summary>
        /// 驱动名称
        /// </summary>
        public string driverName
        {
            get
            {
                return _driverName;
            }
            set
            {
                // Stores the value exactly as given, whether null, empty or untrimmed; any checks
                // are up to callers.
                _driverName = value;
            }
        }
        /// <summary>
        /// 客户端Mac地址
        /// </summary>
        public string macAddress
        {
            get
            {
                return _macAddress;
            }
            set
            {
                _macAddress = value;
            }
        }
        /// <summary>
        /// 客户端ip地址
        /// </summary>
        public string ipAddress
        {
            get
            {
                return _ipAddress;
            }
            set
            {
                _ipAddress = value;
            }
        }
        /// <summary>
        /// 户籍的省份
        /// </summary>
        public string provinceCode
        {
            get
            {
                return _provinceCode;
            }
            // Typed as string, not as ProvinceCode, so callers choose the text form, for example
            // "44" or "广东省" for 广东省 = 44.
            set
            {
                _provinceCode = value;
            }
        }
        /// <summary>
        /// 户籍的城市
        /// </summary>
        public string cityCode
        {
            get
            {
                return _cityCode;
            }
            // If filled from CityCode values, most cities have four digits whose first two match
            // their province: 广州市 = 4401 starts with 44, the value of 广东省. Municipalities and
            // special regions keep two digits, such as 北京市 = 11.
            set
            {
                _cityCode = value;
            }
        }
        /// <summary>
        /// 系统版本
        /// </summary>
        public string systemVersion
        {
            get
            {
                return _systemVersion;
            }
            set
            {
                _systemVersion = value;
            }
        }
        /// <summary>
        /// 驱动版本
        /// </summary>
        public string DriverVersion
        {
            // This property alone starts with a capital letter, so anything that matches members
            // by exact name sees DriverVersion rather than driverVersion.
            get
            {
                return _driverVersion;
            }
            set
            {
                _driverVersion = value;
            }
        }
    }
}
