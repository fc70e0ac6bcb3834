using System.Data;
using System.Data.SqlClient;
using DBUtility;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// The workbench's table settings (Sys_TableSetting rows of the workbench, TableName 'felaAdd').
    /// </summary>
    public static class TabSetBLL
    {
        /// <summary>
        /// The workbench tables in their order: Num, Sort, text (the bill name), TableCode, IsHide.
        /// </summary>
        public static DataTable GetRoleTabA(string dbName, string roleId)
        {
            return new DbHelperSQL(dbName).Query("select ID as Num, BillSortOrder as Sort, BillName as text, TableCode, IsHide from Sys_TableSetting where TableName='felaAdd' order by BillSortOrder").Tables[0];
        }

        /// <summary>
        /// Swaps the places of two tables: Num takes Sorton, Numon takes Sort.
        /// </summary>
        public static bool TabSetMove(string dbName, string num, string sort, string numon, string sorton, string roleId)
        {
            string sql = "update Sys_TableSetting set BillSortOrder=@sorton where ID=@num; update Sys_TableSetting set BillSortOrder=@sort where ID=@numon";
            return new DbHelperSQL(dbName).ExecuteSql(sql, new SqlParameter("@sorton", sorton ?? ""), new SqlParameter("@num", num ?? ""), new SqlParameter("@sort", sort ?? ""), new SqlParameter("@numon", numon ?? "")) > 0;
        }
    }
}
