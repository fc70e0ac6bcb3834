// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0995
    {
        public static DataTable Execute(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable ExecuteDataTable(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable ExecuteTable(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable Fill(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable FillDataTable(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable FillTable(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable GetDataTable(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable GetDataTableBySqlUsesDt(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable GetLocation(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable Query(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable QueryTable(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable ReplaceDataTable(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
    }
}
