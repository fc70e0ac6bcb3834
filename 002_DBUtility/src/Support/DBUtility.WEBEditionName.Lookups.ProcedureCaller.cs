// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class ProcedureCaller
    {
        public static object Execute(global::DBUtility.DbHelperSQL helper, string sql) => helper.GetSingle(sql);
        public static object ExecuteScalar(global::DBUtility.DbHelperSQL helper, string sql) => helper.GetSingle(sql);
        public static object GetCount(global::DBUtility.DbHelperSQL helper, string sql) => helper.GetSingle(sql);
        public static object GetSingle(global::DBUtility.DbHelperSQL helper, string sql) => helper.GetSingle(sql);
    }
}
