/*
 * Registers UpdateService at application start so WCF web requests are routed to it. It is created
 * through WebServiceHostFactory, which serves the contract's web templates; the other application
 * and session handlers are empty.
 */
using System;
using System.ServiceModel.Activation;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.Routing;
using Briteza.WcfServices.Services;

namespace WebTest
{
    public class Global : HttpApplication
    {
        void Application_Start(object sender, EventArgs e)
        {
            // The empty prefix puts the service at the site root, so "/" and "/GetTaskByPost"
            // resolve directly under the site.
            RouteTable.Routes.Add(new ServiceRoute("", new WebServiceHostFactory(), typeof(UpdateService)));
        }

        void Application_End(object sender, EventArgs e)
        {

        }

        void Application_Error(object sender, EventArgs e)
        {

        }

        void Session_Start(object sender, EventArgs e)
        {

        }

        void Session_End(object sender, EventArgs e)
        {

        }
    }
}
