namespace Briteza.WcfServices.Contracts
{
    /// <summary>
    /// 员工 (the sample record that GetAll returns)
    /// </summary>
    public class Employee
    {
        private string id;
        private string name;
        private string department;
        private string grade;

        /// <summary>
        /// 编号
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// 部门
        /// </summary>
        public string Department
        {
            get { return department; }
            set { department = value; }
        }

        /// <summary>
        /// 级别
        /// </summary>
        public string Grade
        {
            get { return grade; }
            set { grade = value; }
        }
    }
}
