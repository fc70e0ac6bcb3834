// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Helpers
{
    public class Holder1402
    {
        public static bool IsChanged(string oldValue, string newValue) => oldValue != newValue;
    }
}

namespace Singletons
{
    public class HarborCatalog
    {
        public static DataTableCollection Call(DataSet ds) => ds.Tables;
    }

    public class Holder008
    {
        public static DataSet Call(global::DBUtility.DbHelperSQL helper, string sql) => helper.Query(sql);
        public static DataSet Invoke(global::DBUtility.DbHelperSQL helper, string sql) => helper.Query(sql);
    }

    public class Holder0453
    {
        public static string Invoke(string value, string oldValue, string newValue) => value.Replace(oldValue, newValue);
    }

    public class Holder052
    {
        public static System.Web.Mvc.ActionResult Invoke(System.Web.Mvc.Controller controller, string actionName, string controllerName) => new System.Web.Mvc.RedirectToRouteResult(new System.Web.Routing.RouteValueDictionary { { "action", actionName }, { "controller", controllerName } });
    }

    public class Holder0993
    {
        public static string Format(ref int value) => value.ToString();
    }

    public class Holder1142
    {
        public static string Invoke(EVTAVIA.Controllers.WeChatAssistantController controller, DataTable dt, string operation, string newPassWord, string oldPassWord) => controller.UploadMiniProgramUserInfo(dt, operation, newPassWord, oldPassWord);
    }

    public class Holder1402 : Helpers.Holder1402 { }
}
