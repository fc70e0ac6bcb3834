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
    public class StaticHolder1114
    {
        public static int Call(DataRowCollection rows) => rows.Count;
        public static int Count(DataRowCollection rows) => rows.Count;
    }
}
