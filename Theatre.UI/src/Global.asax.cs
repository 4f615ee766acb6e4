/*
 * Sets up request routing when the application starts: area routes first, then a default route
 * that maps URLs to a controller, an action and an optional id.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace Theatre.UI
{
    public partial class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            // Area routes must be added first so they match before general routes.
            AreaRegistration.RegisterAllAreas();
            RegisterRoutes(RouteTable.Routes);
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Keeps .axd resource requests out of the controller routes.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }
    }
}
