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
    public class InstanceHolder732
    {
        public static DataRow Call(DataRowCollection rows, int index) => rows[index];
        public static DataRow Row(DataRowCollection rows, int index) => rows[index];
    }
}
