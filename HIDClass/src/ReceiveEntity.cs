/*
 * Holds one reply's values as eleven plain integers, each private field exposed by a matching
 * read/write property that stores and returns it unchanged. No constructor or validation exists,
 * so every value reads as 0 until assigned and any int, negative or large, is accepted as given.
 */
namespace HIDClass.Entity
{
    /// <summary>
    /// 返回信息实体类
    /// </summary>
    public class ReceiveEntity
    {

        #region Model

        /// <summary>
        /// These backing fields start at the int default of 0, so a property that was never set
        /// cannot be told apart from one set to 0.
        /// </summary>
        private int _id;
        private int _cmdcount;
        private int _receiveflag;
        private int _powervalue;
        private int _dpiusevalue;
        /// <summary>
        /// The three level fields are independent; this class does not check that the current-level
        /// value matches any of them.
        /// </summary>
        private int _dpioneValue;
        private int _dpitwoValue;
        private int _dpithreeValue;
        private int _reportrates;
        private int _xValue;
        private int _yValue;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 报告指令寄存器
        /// </summary>
        public int cmdCount
        {
            get { return _cmdcount; }
            set { _cmdcount = value; }
        }

        /// <summary>
        /// 指令执行状态
        /// </summary>
        public int receiveFlag
        {
            get { return _receiveflag; }
            // Assignment replaces the stored flag directly; earlier values are not kept.
            set { _receiveflag = value; }
        }

        /// <summary>
        /// 电池电量
        /// </summary>
        public int powerValue
        {
            get { return _powervalue; }
            set { _powervalue = value; }
        }

        /// <summary>
        /// 当前DPI档位
        /// </summary>
        public int DPIUseValue
        {
            get { return _dpiusevalue; }
            set { _dpiusevalue = value; }
        }

        /// <summary>
        /// DPI档位一
        /// </summary>
        public int DPIOneValue
        {
            get { return _dpioneValue; }
            set { _dpioneValue = value; }
        }

        /// <summary>
        /// DPI档位二
        /// </summary>
        public int DPITwoValue
        {
            get { return _dpitwoValue; }
            set { _dpitwoValue = value; }
        }

        /// <summary>
        /// DPI档位三
        /// </summary>
        public int DPIThreeValue
        {
            get { return _dpithreeValue; }
            set { _dpithreeValue = value; }
        }

        /// <summary>
        /// 报告率
        /// </summary>
        public int reportRates
        {
            // The rate is stored exactly as assigned, with no unit conversion or range limit here.
            get { return _reportrates; }
            set { _reportrates = value; }
        }

        /// <summary>
        /// X轴
        /// </summary>
        public int xValue
        {
            // X and Y are separate ints, and this class does no clamping or sign handling on them.
            get { return _xValue; }
            set { _xValue = value; }
        }

        /// <summary>
        /// Y轴
        /// </summary>
        public int yValue
        {
            get { return _yValue; }
            set { _yValue = value; }
        }

        #endregion Model
    }
}
