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
    public class InstanceHolder0784
    {
        public static bool IsNullOrEmpty(string value) => string.IsNullOrEmpty(value);
    }
}
