// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DataQueryExecutor
    {
        public static DataTable Execute(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable ExecutePaged(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable ExecutePager(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable ExecuteQuery(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable FillTable(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable GetPagedData(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable GetPaginationData(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable GetSqlData(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable LoadTable(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable LocalDataTable(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable Query(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable QueryPage(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
    }
}
