using System.Linq;
using System.Net;
using System.Xml.Linq;
using Xunit;

namespace X100.Tests.UpdateService
{
    /// <summary>
    /// The update service's operations as the host joins them, over HTTP, on a database made from
    /// the shipped schema.
    /// </summary>
    public class UpdateServiceTests
    {
        private static readonly XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
        private const string Custom = "<CustomEntity><driverName>X100Driver</driverName><macAddress>00-11-22-33-44-55</macAddress>"
            + "<ipAddress>10.0.0.5</ipAddress><provinceCode>44</provinceCode><cityCode>4403</cityCode></CustomEntity>";

        private static string UpdateInfro(string version)
        {
            return "<Root><HttpURLAddress URL=\"http://localhost:8731/\"/><DriverLocalInfro DriverName=\"X100Driver\" DriverVersion=\"" + version + "\" IsHit=\"1\"/></Root>";
        }

        private static bool IsNil(string reply)
        {
            return (string)XElement.Parse(reply).Attribute(xsi + "nil") == "true";
        }

        [Fact]
        public void UpdateCheckReturnsTheNewerDriversOfThatNameNewestFirst()
        {
            using (UpdateServiceServer server = new UpdateServiceServer())
            {
                server.Sql("insert into driverInfro values(1,'X100Driver','1.1.1','http://d/1','2026-01-01','old');"
                    + "insert into driverInfro values(2,'X100Driver','1.1.10','http://d/2','2026-02-01','ten');"
                    + "insert into driverInfro values(3,'X100Driver','1.2','http://d/3','2026-03-01','two');"
                    + "insert into driverInfro values(5,'X100Driver','1.1.9','http://d/5','2026-01-15','nine');"
                    + "insert into driverInfro values(4,'Other','9.0','http://d/4','2026-03-01','other');");

                XElement list = XElement.Parse(server.Post("", UpdateServiceServer.Form(UpdateInfro("1.1.2"))));

                // 1.1.10 is newer than 1.1.2 and 1.1.9 by version, though not as text.
                Assert.Equal(new[] { "1.2", "1.1.10", "1.1.9" }, list.Elements().Select(d => d.Elements().Single(e => e.Name.LocalName == "driver_version").Value));
                Assert.Equal("two", list.Elements().First().Elements().Single(e => e.Name.LocalName == "driver_Memo").Value);
                Assert.True(IsNil(server.Post("", UpdateServiceServer.Form(UpdateInfro("1.2")))));
            }
        }

        [Fact]
        public void AFailedUpdateCheckReleasesTheDatabase()
        {
            using (UpdateServiceServer server = new UpdateServiceServer())
            {
                server.Sql("insert into driverInfro values(1,'X100Driver','1.x','http://d/1','2026-01-01','bad');");

                Assert.True(IsNil(server.Post("", UpdateServiceServer.Form(UpdateInfro("1.1.2")))));
                // The failed read holds no lock, so the database takes a write.
                server.Sql("insert into driverInfro values(2,'X100Driver','1.2','http://d/2','2026-02-01','two');");
            }
        }

        [Fact]
        public void TaskPollReturnsTheNewestTaskWithItsImageAsBase64()
        {
            using (UpdateServiceServer server = new UpdateServiceServer())
            {
                server.Sql("insert into TaskList values(1,'old','c1','http://l/1',NULL,'1','2026-01-01 10:00:00','X100Driver');"
                    + "insert into TaskList values(2,'new','c2','http://l/2',X'89504E47','2','2026-02-01 10:00:00','X100Driver');");

                XElement task = XElement.Parse(server.Post("GetTaskByPost", "f=getNewTask&"));

                Assert.Equal("2", task.Elements().Single(e => e.Name.LocalName == "TaskID").Value);
                Assert.Equal("new", task.Elements().Single(e => e.Name.LocalName == "title").Value);
                Assert.Equal("iVBORw==", task.Elements().Single(e => e.Name.LocalName == "Base64Img").Value);
            }
        }

        [Fact]
        public void CustomerIsRegisteredOncePerMacAddressAndDriver()
        {
            using (UpdateServiceServer server = new UpdateServiceServer())
            {
                Assert.Equal("1", XElement.Parse(server.Post("PostCustomInfro", UpdateServiceServer.Form(Custom))).Value);
                Assert.Equal("-1", XElement.Parse(server.Post("PostCustomInfro", UpdateServiceServer.Form(Custom))).Value);
                Assert.Equal("X100Driver|00-11-22-33-44-55|10.0.0.5|44|4403", server.Sql("select DriverName,MacAddress,IPAddress,ProvinceCode,CityCode from CustomInfro;"));
            }
        }

        [Fact]
        public void NewsClickIsStored()
        {
            using (UpdateServiceServer server = new UpdateServiceServer())
            {
                string click = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Root><taskID>2</taskID ><DriverName>X100Driver</DriverName >"
                    + "<MacAddress>00-11-22-33-44-55</MacAddress><CreatTime>2026-02-01 12:00:00</CreatTime></Root>";

                Assert.Equal("1", XElement.Parse(server.Post("PostNewsClickInfro", UpdateServiceServer.Form(click))).Value);
                Assert.Equal("2|X100Driver|00-11-22-33-44-55|2026-02-01 12:00:00", server.Sql("select * from TaskClickInfro;"));
            }
        }

        [Fact]
        public void SampleEmployeesAreServedAtAllAa()
        {
            using (UpdateServiceServer server = new UpdateServiceServer())
            using (WebClient client = new WebClient())
            {
                XElement list = XElement.Parse(client.DownloadString(server.Url + "all/aa"));

                Assert.Equal(new[] { "001", "002" }, list.Elements().Select(d => d.Elements().Single(e => e.Name.LocalName == "Id").Value));
            }
        }

        /// <summary>
        /// The body is URL-decoded and stripped to the value between the first '=' and the last
        /// '&' (or after the '=' when it starts with '&'); a body without '=' is taken whole.
        /// Only the exact text "getNewTask" asks for a task.
        /// </summary>
        [Theory]
        [InlineData("&f=getNewTask", false)]
        [InlineData("getNewTask", false)]
        [InlineData("f=get%4EewTask&", false)]
        [InlineData("f=getNewTasks&", true)]
        [InlineData("f=&", true)]
        public void TaskPollBodyIsStrippedToTheFieldValue(string body, bool nil)
        {
            using (UpdateServiceServer server = new UpdateServiceServer())
            {
                server.Sql("insert into TaskList values(1,'t','c','http://l/1',NULL,'1','2026-01-01 10:00:00','X100Driver');");

                Assert.Equal(nil, IsNil(server.Post("GetTaskByPost", body)));
            }
        }

        [Theory]
        [InlineData("PostCustomInfro", "", "接收的XML数据为空")]
        [InlineData("PostNewsClickInfro", "data=&", "接收的XML数据为空")]
        [InlineData("PostCustomInfro", "data=<CustomEntity><driverName>X100Driver</driverName></CustomEntity>&", "XML格式错误")]
        [InlineData("PostNewsClickInfro", "data=<Root><taskID>2</taskID></Root>&", "XML格式错误")]
        public void EmptyBodyAndBadXmlAreAnswered(string route, string body, string answer)
        {
            using (UpdateServiceServer server = new UpdateServiceServer())
            {
                Assert.Equal(answer, XElement.Parse(server.Post(route, body)).Value);
            }
        }
    }
}
