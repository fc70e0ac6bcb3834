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
    public class InstanceHolder0712
    {
        public static object Invoke(string json) => new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(json);
    }
}
