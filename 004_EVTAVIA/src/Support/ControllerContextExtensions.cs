// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public static class ControllerContextExtensions
    {
        public static global::DBUtility.DbHelperSQL GetDbHelper(this System.Web.Mvc.ControllerContext context) => ((EVTAVIA.Controllers.BaseController)context.Controller).DALHelper;
    }
}
