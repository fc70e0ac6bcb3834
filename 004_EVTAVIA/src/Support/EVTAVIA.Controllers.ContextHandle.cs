// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace EVTAVIA.Controllers
{
    public class ContextHandle
    {
        public static string GetWeChatOpenID(System.Web.Mvc.Controller controller) => Convert.ToString(controller.Session["WeChatOpenID"]);
    }
}
