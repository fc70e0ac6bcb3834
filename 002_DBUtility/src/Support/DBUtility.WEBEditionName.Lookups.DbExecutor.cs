// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class DbExecutor
    {
        public static int Execute(global::DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int ExecuteNonQuery(global::DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int ExecuteSql(global::DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int Invoke(global::DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int ExecuteScalar(global::DBUtility.DbHelperSQL helper, string sql) => Convert.ToInt32(helper.GetSingle(sql));
    }
}
