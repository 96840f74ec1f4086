using System;
using System.Configuration;
using System.ServiceModel.Web;
using System.Threading;
using Briteza.WcfServices.Services;

namespace UpdateServiceHost
{
    /// <summary>
    /// Opens UpdateService at the application root, as WebTest's Global.asax route does under IIS
    /// (Mono has no ServiceRoute). The URL and the connection string come from App.config.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string url = ConfigurationManager.AppSettings["UpdateServiceUrl"];
            WebServiceHost host = new WebServiceHost(typeof(UpdateService), new Uri(url));
            host.Open();
            Console.WriteLine("UpdateService listening at " + url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
