using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;

namespace EVTAVIA
{
    public class MvcApplication : HttpApplication
    {
        public static bool isDealerSystem;

        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }
    }
}
