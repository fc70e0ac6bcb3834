// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0173
    {
        public static object Call(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteScalar(sql);
        public static object ExecuteScalar(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteScalar(sql);
        public static object GetCount(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteScalar(sql);
        public static object GetScalar(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteScalar(sql);
        public static object GetSingle(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteScalar(sql);
        public static object Invoke(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteScalar(sql);
    }
}
