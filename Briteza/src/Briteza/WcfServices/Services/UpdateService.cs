/*
 * Implements the update contract. Each POST body is read as text, URL-decoded, and trimmed to the
 * value of one form field. That value is used as XML or as a command word, and the answer comes
 * from the SQL Server database named by the SqlConnectionString setting. All four POST operations
 * run the same steps: unwrap the body, answer empty input with null or a fixed text, call a
 * private helper inside try/catch, and turn failures into null or a text. The helpers open a new
 * connection per call and pass client values as command parameters. Only a static employee list is
 * kept between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml;
using System.Configuration;
using System.Data.SqlClient;
using System.Web;
using CommonEntity;
using System.ServiceModel.Activation;
namespace Briteza.WcfServices.Services
{
    /// <summary>
    /// Lets the service be hosted with ASP.NET compatibility mode either on or off.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class UpdateService : Briteza.WcfServices.Contracts.IUpdateService
    {
        
        /// <summary>
        /// Integer-backed status whose three members are 0, 1 and 2 in declaration order.
        /// </summary>
        public enum Status:int
        {
            待发送 = 0,
            已发送失败 = 1,
            已发送成功 = 2
        }
        /// <summary>
        /// Static, so every per-call service instance sees the same two fixed entries.
        /// </summary>
        static IList<Contracts.Employee> employees = new List<Contracts.Employee>
        {
            new Contracts.Employee { Id = "001", Name = "张三", Department = "开发部", Grade = "G7" },
            new Contracts.Employee { Id = "002", Name = "李四", Department = "人事部", Grade = "G6" }
        };
        /// <summary>
        /// Hands back the shared list object itself, not a copy.
        /// </summary>
        public IEnumerable<Contracts.Employee> GetAll() 
        {
            return employees;  

        }
        /// <summary>
        /// Matches Id exactly and case-sensitively. On a miss it sets 404 on the current web
        /// response and returns null, so it needs an active web operation context.
        /// </summary>
        public Contracts.Employee Get(string id)
        {
            Contracts.Employee e =  employees.FirstOrDefault(d => d.Id == id);
            if (null == e)
            {
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.NotFound;
            }
            return e;
        }

        #region 获取最新驱动软件
        /// <summary>
        /// 获取所有驱动的信息,先获取xml文档 读取软件名及版本 在进行数据的比较 返回比客户端新的所有数据
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public List<DriverEntity> GetSoftVersionByPost(Stream content)
        {
            List<DriverEntity> list = null;
            // Reads the whole body into one string. Decoding comes before trimming, so an '&' or
            // '=' that was percent-encoded inside the XML also counts as a separator in the
            // trimming below.
            StreamReader sr = new StreamReader(content);
            string requestString = sr.ReadToEnd();
            // First shape, with an '&' that is not at the start: the text between the first '='
            // and the last '&' is kept. For "xml=<a/>&k=1", '=' is at 3 and the last '&' is at 8,
            // so Substring(4, 4) gives "<a/>". A body with no '&' is used whole.
            string BodyDataString = HttpUtility.UrlDecode(requestString);
            //去除字符串前缀及后缀  
            if (BodyDataString.LastIndexOf("&") != -1 && BodyDataString.IndexOf("=") != -1 && BodyDataString.IndexOf("&") != 0)
                BodyDataString = BodyDataString.Substring(BodyDataString.IndexOf("=") + 1, BodyDataString.LastIndexOf("&") - BodyDataString.IndexOf("=") - 1);
            // Second shape, a body starting with '&': everything after the first '=' is kept. For
            // "&xml=<a/>", '=' is at 4 and the length is 9, so Substring(5, 4) gives "<a/>". This
            // step also runs on the result of the first one.
            if (BodyDataString.IndexOf("&") == 0 && BodyDataString.IndexOf("=") != -1)
                BodyDataString = BodyDataString.Substring(BodyDataString.IndexOf("=") + 1, BodyDataString.Length - BodyDataString.IndexOf("=") - 1);
            // Checked only after trimming, so a body like "xml=&" also ends here with null.
            if (string.IsNullOrEmpty(BodyDataString))
            {
                return null;
            }
            try
            {
                list = GetDataFromXml(BodyDataString);    //从Xml数据当中查找需要升级的软件;
                // GetDriverData returns null on a database error, and list.Count then throws into
                // the catch. So the client gets null for "nothing newer" and for every failure
                // alike.
                if (list.Count == 0)
                    list = null;
            }
            catch (Exception ex)
            {
                return null;
            }
            return list;
        }
        /// <summary>
        /// Finds the elements anywhere in the document. A missing element or attribute throws
        /// NullReferenceException, which the caller catches.
        /// </summary>
        private List<DriverEntity> GetDataFromXml(string data)
        {
            XmlDocument xmldoc = new XmlDocument();
            // Clearing the resolver stops external entities and DTDs from being fetched while
            // loading.
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(data);
            XmlNode xn = null;
            List<String> arValue = new List<string>();
            // The URL fills index 0, which puts name and version at 1 and 2. The HttpURLAddress
            // element must exist, or this line throws.
            arValue.Add(xmldoc.SelectSingleNode("//HttpURLAddress").Attributes["URL"].Value);
            //遍历准备要更新的软件列表;
            xn = xmldoc.SelectSingleNode("//DriverLocalInfro");
            arValue.Add(xn.Attributes["DriverName"].Value);
            arValue.Add(xn.Attributes["DriverVersion"].Value);
            return GetDriverData(arValue[1], arValue[2]);
        }
        /// <summary>
        /// Returns the rows for the driver name whose version is higher than the client's, newest
        /// first. It returns an empty list when none are newer, and null on any error.
        /// </summary>
        private List<DriverEntity> GetDriverData(string DriverName, string DriverVersion)
        {
            string connstring = ConfigurationManager.ConnectionStrings["SqlConnectionString"].ConnectionString;
            SqlConnection conn = new SqlConnection(connstring);
            SqlCommand comm = new SqlCommand();
            List<DriverEntity> list = new List<DriverEntity>();
            DriverEntity item = null;

            comm.Connection = conn;
            try
            {
                conn.Open();
                // The rows are ordered by the version text, so the list is put in descending version order below.
                comm.CommandText = "select * from driverInfro where driver_name=@DriverName order by driver_version desc";
                comm.Parameters.AddWithValue("@DriverName", DriverName);
                SqlDataReader reader = comm.ExecuteReader();
                while (reader.Read())
                {
                    // Both the stored text and the client text must parse as System.Version, with
                    // two to four dot-separated numbers. A row like "1.2.beta" throws, and the
                    // whole request then gets null.
                    Version currentVersion = new Version(reader["driver_version"].ToString());
                    // Compares numerically. With client "1.9", a row "1.10" counts as newer,
                    // although it sorts lower as text.
                    if (currentVersion.CompareTo(new Version(DriverVersion)) > 0)
                    {
                        item = new DriverEntity();
                        item.driver_id = int.Parse(reader["driver_id"].ToString());
                        item.driver_name = reader["driver_name"].ToString();
                        item.driver_version = reader["driver_version"].ToString();
                        item.down_Url = reader["driver_downfileUrl"].ToString();
                        item.creat_Time = reader["driver_creatTime"].ToString();
                        item.driver_Memo = reader["driver_instruction"].ToString();
                        list.Add(item);
                    }
                }
                // Sorts by parsed Version, descending. For example, rows "1.9", "2.0" and "1.10"
                // end up as 2.0, 1.10, 1.9.
                list.Sort((a, b) => new Version(b.driver_version).CompareTo(new Version(a.driver_version)));
                comm.Dispose();
                conn.Close();
                return list;
            }
            catch (Exception)
            {
                // Any failure here gives null, whatever part of the rows was already read.
                conn.Close();
                return null;
            }

        }
        #endregion

        #region 获取最新专家通知

        /// <summary>
        /// 获取推送的最新专家通知
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public TaskEntity GetTaskByPost(Stream content)
        {
            // Here the unwrapped value is a command word, not XML.
            TaskEntity task = null;
            StreamReader sr = new StreamReader(content);
            string requestString = sr.ReadToEnd();
            string BodyDataString = HttpUtility.UrlDecode(requestString);
            //去除字符串前缀及后缀  
            if (BodyDataString.LastIndexOf("&") != -1 && BodyDataString.IndexOf("=") != -1 && BodyDataString.IndexOf("&") != 0)
                BodyDataString = BodyDataString.Substring(BodyDataString.IndexOf("=") + 1, BodyDataString.LastIndexOf("&") - BodyDataString.IndexOf("=") - 1);
            if (BodyDataString.IndexOf("&") == 0 && BodyDataString.IndexOf("=") != -1)
                BodyDataString = BodyDataString.Substring(BodyDataString.IndexOf("=") + 1, BodyDataString.Length - BodyDataString.IndexOf("=") - 1);
            // Returns null for an empty body before any database work.
            if (string.IsNullOrEmpty(BodyDataString))
            {
                return null;
            }
            try
            {
                task = GetTaskFromXml(BodyDataString);    //获取最新的专家通知;
            }
            catch (Exception ex)
            {
                return null;
            }
            return task;
        }
        /// <summary>
        /// Does no XML parsing. The whole unwrapped text must equal "getNewTask" exactly, case
        /// included; any other text gives null without touching the database.
        /// </summary>
        public TaskEntity GetTaskFromXml(String data)
        {
            TaskEntity task = null;
            if (data == "getNewTask")
            {
                task = GetTaskData();
            }
            return task;
        }
        /// <summary>
        /// "top 1" with descending creatTime yields the most recent task, so the loop runs at most
        /// once. With no rows it returns null.
        /// </summary>
        private TaskEntity GetTaskData()
        {
            string connstring = ConfigurationManager.ConnectionStrings["SqlConnectionString"].ConnectionString;
            SqlConnection conn = new SqlConnection(connstring);
            SqlCommand comm = new SqlCommand();
            TaskEntity item = null;

            comm.Connection = conn;
            try
            {
                conn.Open();
                comm.CommandText = "select top 1 * from TaskList order by creatTime desc";
                SqlDataReader reader = comm.ExecuteReader();
                while (reader.Read())
                {
                    item = new TaskEntity();
                    // taskID is parsed from its text form. A value that is not an integer makes
                    // the catch return null.
                    item.TaskID = int.Parse(reader["taskID"].ToString());
                    item.title = reader["title"].ToString();
                    item.content = reader["content"].ToString();
                    item.linkUrl = reader["LinkUrl"].ToString();
                    // The image is optional: for a NULL column Base64Img stays unset. A non-null
                    // value must be binary for the byte[] cast.
                    if (reader["ImageData"] != null && reader["ImageData"] != DBNull.Value)
                    {
                        byte[] InfroImage = (byte[])reader["ImageData"];
                        // Base64 grows the data by a third, rounded up: 3 bytes become 4
                        // characters.
                        item.Base64Img = Convert.ToBase64String(InfroImage);
                    }
                    item.TaskType = reader["TaskType"].ToString();
                    item.creatTime = reader["creatTime"].ToString();
                    item.MactchDriver = reader["MactchDriver"].ToString();
                }
                comm.Dispose();
                conn.Close();
                return item;
            }
            catch (Exception)
            {
                conn.Close();
                return null;
            }

        }
        #endregion

        #region 提交客户信息

        /// <summary>
        /// Returns "1" when a new customer row is inserted and "-1" when the MAC and driver pair
        /// already exists or the database fails. It returns a fixed message for an empty body or a
        /// parse error.
        /// </summary>
        public string PostCustomInfro(Stream content)
        {
            StreamReader sr = new StreamReader(content);
            string requestString = sr.ReadToEnd();
            string BodyDataString = HttpUtility.UrlDecode(requestString);
            //去除字符串前缀及后缀  
            if (BodyDataString.LastIndexOf("&") != -1 && BodyDataString.IndexOf("=") != -1 && BodyDataString.IndexOf("&") != 0)
                BodyDataString = BodyDataString.Substring(BodyDataString.IndexOf("=") + 1, BodyDataString.LastIndexOf("&") - BodyDataString.IndexOf("=") - 1);
            if (BodyDataString.IndexOf("&") == 0 && BodyDataString.IndexOf("=") != -1)
                BodyDataString = BodyDataString.Substring(BodyDataString.IndexOf("=") + 1, BodyDataString.Length - BodyDataString.IndexOf("=") - 1);
            if (string.IsNullOrEmpty(BodyDataString))
            {
                return "接收的XML数据为空";
            }
            try
            {
                return InsertCustomFromXml(BodyDataString);
            }
            catch (Exception ex)
            {
                // XML parsing, a missing element and a missing connection-string entry all happen
                // outside the helper's inner try. Each of them lands here as the same message.
                return "XML格式错误";
            }
        }
        private string InsertCustomFromXml(string xml)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(xml);
            // The element names are case-sensitive and start lowercase here, unlike the PascalCase
            // names the click handler reads.
            String DriverName = xmldoc.SelectSingleNode("//driverName").InnerText;
            String MacAddress = xmldoc.SelectSingleNode("//macAddress").InnerText;
            String IpAddress = xmldoc.SelectSingleNode("//ipAddress").InnerText;
            String ProvinceCode = xmldoc.SelectSingleNode("//provinceCode").InnerText;
            String CityCode = xmldoc.SelectSingleNode("//cityCode").InnerText;
            //把记录插入到数据表当中 

            string connstring = ConfigurationManager.ConnectionStrings["SqlConnectionString"].ConnectionString;
            SqlConnection conn = new SqlConnection(connstring);
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            try
            {
                conn.Open();
                //先检查客户是否已经存在;
                comm.CommandText = "SELECT  count(*)   FROM CustomInfro  WHERE MacAddress = @MacAddress and DriverName=@DriverName";
                comm.Parameters.AddWithValue("@MacAddress", MacAddress);
                comm.Parameters.AddWithValue("@DriverName", DriverName);
                // The cast relies on count(*) coming back as an int.
                int recordExistsCount = (int)comm.ExecuteScalar();
                int recordCount = -1;
                //若不存在则插入记录;
                if (recordExistsCount < 1)
                {
                    // The same command is reused, so @MacAddress and @DriverName from the check
                    // stay attached. Only the other four parameters are added.
                    comm.CommandText = "insert into CustomInfro (DriverName,MacAddress,IPAddress,ProvinceCode,CityCode,CreatTime) values(@DriverName,@MacAddress,@IpAddress,@ProvinceCode,@CityCode,@CreatTime)";
                    comm.Parameters.AddWithValue("@IpAddress", IpAddress);
                    comm.Parameters.AddWithValue("@ProvinceCode", ProvinceCode);
                    comm.Parameters.AddWithValue("@CityCode", CityCode);
                    // The time is the server's local clock, stored as text in the current
                    // culture's format.
                    comm.Parameters.AddWithValue("@CreatTime", DateTime.Now.ToString());
                    recordCount = comm.ExecuteNonQuery();
                }
                comm.Dispose();
                conn.Close();
                // Stays "-1" when the row already existed. Otherwise it is the insert's affected
                // count, normally "1".
                return recordCount.ToString();
            }
            catch (Exception)
            {
                conn.Close();
                return "-1";
            }
        }
        #endregion


        #region 提交新闻查看记录

        /// <summary>
        /// Same unwrapping and error texts as PostCustomInfro. The result comes from the insert
        /// below.
        /// </summary>
        public string PostNewsClickInfro(Stream content)
        {
            StreamReader sr = new StreamReader(content);
            string requestString = sr.ReadToEnd();
            string BodyDataString = HttpUtility.UrlDecode(requestString);
            //去除字符串前缀及后缀  
            if (BodyDataString.LastIndexOf("&") != -1 && BodyDataString.IndexOf("=") != -1 && BodyDataString.IndexOf("&") != 0)
                BodyDataString = BodyDataString.Substring(BodyDataString.IndexOf("=") + 1, BodyDataString.LastIndexOf("&") - BodyDataString.IndexOf("=") - 1);
            if (BodyDataString.IndexOf("&") == 0 && BodyDataString.IndexOf("=") != -1)
                BodyDataString = BodyDataString.Substring(BodyDataString.IndexOf("=") + 1, BodyDataString.Length - BodyDataString.IndexOf("=") - 1);
            if (string.IsNullOrEmpty(BodyDataString))
            {
                return "接收的XML数据为空";
            }
            try
            {
                return InsertNewClickFromXml(BodyDataString);
            }
            catch (Exception ex)
            {
                return "XML格式错误";
            }
        }
        /// <summary>
        /// Inserts on every call, with no duplicate check. The click time comes from the client's
        /// CreatTime element, not from the server clock.
        /// </summary>
        private string InsertNewClickFromXml(string xml)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(xml);
            String taskID = xmldoc.SelectSingleNode("//taskID").InnerText;
            String DriverName = xmldoc.SelectSingleNode("//DriverName").InnerText;
            String MacAddress = xmldoc.SelectSingleNode("//MacAddress").InnerText;
            String CreatTime = xmldoc.SelectSingleNode("//CreatTime").InnerText;
            //把记录插入到数据表当中 

            string connstring = ConfigurationManager.ConnectionStrings["SqlConnectionString"].ConnectionString;
            SqlConnection conn = new SqlConnection(connstring);
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            try
            {
                conn.Open();
                int recordCount = -1;
                comm.CommandText = "insert into TaskClickInfro (taskID,DriverName,MacAddress,CreatTime) values(@taskID,@DriverName,@MacAddress,@CreatTime)";
                // taskID is sent as a string, so the database converts it to the column type; if
                // that fails, the catch returns "-1".
                comm.Parameters.AddWithValue("@taskID", taskID);
                comm.Parameters.AddWithValue("@DriverName", DriverName);
                comm.Parameters.AddWithValue("@MacAddress", MacAddress);
                comm.Parameters.AddWithValue("@CreatTime", CreatTime);
                recordCount = comm.ExecuteNonQuery();
                comm.Dispose();
                conn.Close();
                return recordCount.ToString();
            }
            catch (Exception)
            {
                conn.Close();
                return "-1";
            }
        }

        /// <summary>
        /// Returns the text between the first "的" and the first "专家". For "A的B专家", the indexes 1
        /// and 3 give Substring(2, 1), which is "B". Without "的" the result starts at index 0.
        /// Without "专家" the length is negative and Substring throws ArgumentOutOfRangeException.
        /// </summary>
        private string getExpertName(string name) 
        {
            return name.Substring(name.IndexOf("的") + 1, name.IndexOf("专家")- name.IndexOf("的") - 1);
        }
        #endregion
    }

 
}
