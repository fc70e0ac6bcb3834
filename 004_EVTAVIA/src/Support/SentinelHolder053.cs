// Call-forwarding classes the obfuscated files call.
using System;
using System.Data;
using System.Web;
using System.Web.Mvc;
using DBUtility;
using DBUtility.WEBEditionName;
using EVTAVIA.Controllers;

namespace Singletons
{
    public class SentinelHolder053
    {
        public static ActionResult Get(Controller c) => new ViewResult { ViewData = c.ViewData, TempData = c.TempData };
    }
}
