using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel.Web;
using System.Text;
using System.Xml;

namespace X100.Tests.UpdateService
{
    /// <summary>
    /// The update service hosted in this process as examples/UpdateServiceHost hosts it: a
    /// WebServiceHost at the root of a free localhost port, on a fresh SQLite database made from
    /// Briteza's Schema.sql (copied beside the tests). The service reads the connection string
    /// "SqlConnectionString" from this process's configuration, so one server runs at a time
    /// (the test classes run one after another).
    /// </summary>
    public sealed class UpdateServiceServer : IDisposable
    {
        private readonly WebServiceHost host;
        private readonly string dir;
        private readonly string dbPath;

        /// <summary>
        /// The service's root, e.g. http://localhost:PORT/ (the routes hang under it).
        /// </summary>
        public string Url { get; private set; }

        public UpdateServiceServer()
        {
            dir = Path.Combine(Path.GetTempPath(), "x100-update-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            dbPath = Path.Combine(dir, "update.db");
            string baseDir = Path.GetDirectoryName(new Uri(typeof(UpdateServiceServer).Assembly.CodeBase).LocalPath);
            Sql(File.ReadAllText(Path.Combine(baseDir, "Schema.sql")));

            ConnectionStringSettingsCollection settings = ConfigurationManager.ConnectionStrings;
            settings.Remove("SqlConnectionString");
            settings.Add(new ConnectionStringSettings("SqlConnectionString", "Data Source=" + dbPath));

            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://localhost:" + port + "/";
            host = new WebServiceHost(typeof(Briteza.WcfServices.Services.UpdateService), new Uri(Url));
            host.Open();
        }

        /// <summary>
        /// Runs SQL on the database with the sqlite3 shell and returns what it prints.
        /// </summary>
        public string Sql(string sql)
        {
            ProcessStartInfo psi = new ProcessStartInfo("sqlite3", "-cmd \".timeout 5000\" \"" + dbPath + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(sql);
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd();
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0 || error.Length > 0)
                    throw new InvalidOperationException("sqlite3: " + error);
                return output.Trim();
            }
        }

        /// <summary>
        /// POSTs a form body (as the client sends it, e.g. "data=" + escaped XML + "&") to a route
        /// ("" for the root) and returns the reply text.
        /// </summary>
        public string Post(string route, string body)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return client.UploadString(Url + route, body);
            }
        }

        /// <summary>
        /// Points a client data file's service address (the node at xpath) at this server's route.
        /// </summary>
        public void PointAt(string file, string xpath, string route)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            doc.SelectSingleNode(xpath).Value = Url + route;
            doc.Save(file);
        }

        /// <summary>
        /// The form body the client posts: one field holding the URL-escaped XML.
        /// </summary>
        public static string Form(string xml)
        {
            return "data=" + Uri.EscapeDataString(xml) + "&";
        }

        public void Dispose()
        {
            host.Close();
            Directory.Delete(dir, true);
        }
    }
}
