// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class EmberCatalog
    {
        public static System.Web.Mvc.ActionResult Invoke(System.Web.Mvc.Controller controller, string content) => new System.Web.Mvc.ContentResult { Content = content };
    }
}
