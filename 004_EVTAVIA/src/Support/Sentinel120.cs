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
    public class Sentinel120
    {
        public static void Call(DataRow row, string column, object value) => row[column] = value;
        public static void SetValue(DataRow row, string column, object value) => row[column] = value;
    }
}
