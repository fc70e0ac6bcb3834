// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class Holder052
    {
        public static System.Web.Mvc.ActionResult Invoke(System.Web.Mvc.Controller controller, string actionName, string controllerName) => new System.Web.Mvc.RedirectToRouteResult(new System.Web.Routing.RouteValueDictionary { { "action", actionName }, { "controller", controllerName } });
    }
}
