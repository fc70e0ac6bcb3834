/*
 * Registers MVC routes: ignored resource patterns first, then one default controller/action/id
 * route.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Singletons;

namespace EVTAVIA
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.IgnoreRoute(StringTable.GetString(65601));

            // Ignore rules come first so they win; an empty path resolves to the Default
            // controller's Index action.
            routes.MapRoute(
                "Default", // 路由名	
                "{controller}/{action}/{id}", // 带有参数的 URL
                new { action = "Index", controller = "Default", id = UrlParameter.Optional } // 参数默认值
                );

        }
    }
}
