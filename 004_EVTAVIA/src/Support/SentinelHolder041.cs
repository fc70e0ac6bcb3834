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
    public class SentinelHolder041
    {
        public static int Call(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
        public static int Invoke(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
    }
}
