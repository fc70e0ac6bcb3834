// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class ControllerContext
    {
        public static string Get(EVTAVIA.Controllers.BaseController controller) => controller.DBName;
        public static string Invoke(EVTAVIA.Controllers.BaseController controller) => controller.DBName;
    }
}
