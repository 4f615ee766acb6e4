/*
 * Sets up the ASP.NET application events: start configures log4net from XML, an unhandled error is
 * logged and answered with an error page, and the other handlers do nothing.
 */
using System;

namespace WelviTia.UI
{
    public partial class Global : System.Web.HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            // Runs once at application start, before any request can reach Application_Error.
            log4net.Config.XmlConfigurator.Configure();
        }

        protected void Session_Start(object sender, EventArgs e)
        {

        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {

        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {

        }

        protected void Application_Error(object sender, EventArgs e)
        {
            // GetBaseException unwraps wrappers such as HttpUnhandledException, so the innermost
            // cause is logged and shown.
            Exception exc = Server.GetLastError().GetBaseException();
            Common.Logger.Log.Error(System.Web.HttpContext.Current.Request.UserHostAddress + ":" + exc.Message, exc);
            Config.UIConfig.ResponseErrorPage(exc.Message);
        }

        protected void Session_End(object sender, EventArgs e)
        {

        }

        protected void Application_End(object sender, EventArgs e)
        {

        }
    }
}
