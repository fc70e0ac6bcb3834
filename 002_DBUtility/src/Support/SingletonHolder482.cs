// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder482
    {
        public static int Execute(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int ExecuteCount(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int ExecuteNonQuery(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int ExecuteSql(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int ExecuteSqlTran(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int GetCount(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int QueryCount(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
    }
}
