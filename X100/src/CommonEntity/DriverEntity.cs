/*
 * Holds one driver record as private fields behind plain get/set properties, with no checks, so
 * nulls, empty strings and any id pass through unchanged and are not held to be consistent with
 * each other.
 */
namespace CommonEntity
{
    /// <summary>
    /// Driver record for an update: the update prompt shows driver_Memo, and AutoUpdate downloads
    /// down_Url. creat_Time is kept as a plain string.
    /// </summary>
    public class DriverEntity
    {
        /// <summary>
        /// Stays 0 until driver_id is assigned.
        /// </summary>
        private int driverid;
        private string drivername;
        private string driverversion;
        private string downurl;
        private string createtime;
        /// <summary>
        /// The update prompt's Load handler reads this through driver_Memo, so it must be filled
        /// before that form opens.
        /// </summary>
        private string drivermemo;


        public int driver_id
        {
           
           get{return driverid;}
           set {driverid=value;}
        }

        public string driver_name
        {

            get { return drivername; }
            set { drivername = value; }
        }

        public string driver_version
        {
            get { return driverversion; }
            set { driverversion = value; }
        }

        public string down_Url
        {
            get { return downurl; }
            set { downurl = value; }
        }

        public string creat_Time
        {
           
            get { return createtime; }
            set {  createtime  =value;}

        }

        public string driver_Memo
        {
            get { return drivermemo; }
            set { drivermemo = value; }
        }
    }
}
