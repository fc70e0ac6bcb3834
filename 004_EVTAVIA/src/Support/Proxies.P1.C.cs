// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class ControllerContext
    {
        public static System.Web.Mvc.ControllerContext Get(System.Web.Mvc.Controller controller) => controller.ControllerContext;
        public static System.Web.Mvc.ControllerContext Invoke(System.Web.Mvc.Controller controller) => controller.ControllerContext;
    }

    public static class ControllerContextExtensions
    {
        public static global::DBUtility.DbHelperSQL GetDbHelper(this System.Web.Mvc.ControllerContext context) => new global::DBUtility.DbHelperSQL(context);
    }
}

namespace EVTAVIA.Controllers
{
    public class ContextHandle
    {
        public static string GetWeChatOpenID(System.Web.Mvc.Controller controller) => Convert.ToString(controller.Session["WeChatOpenID"]);
    }
}
