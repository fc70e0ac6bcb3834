// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class WillowHaven
    {
        public static string GetDayRecord(DBUtility.WEBEditionName.BaseWEBEditionName obj, string weeks, string dbName) => obj.ifdatecount(weeks, dbName);
        public static string Invoke(DBUtility.WEBEditionName.BaseWEBEditionName obj, string weeks, string dbName) => obj.ifdatecount(weeks, dbName);
        public static string Lookup(DBUtility.WEBEditionName.BaseWEBEditionName obj, string weeks, string dbName) => obj.ifdatecount(weeks, dbName);
    }
}
