/*
 * Counts CUSTOMERINFO rows created on the calendar day of the given date in the named database, by
 * concatenating a COUNT query and reading its single result cell.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override int GetNewCustomerCount(string date, string DBName)
        {
            DbHelperSQL dbHelperSQL = new DbHelperSQL(DBName);

            // Both DATEDIFF bounds use that day's midnight, so only rows with a zero day
            // difference pass; a row created late the same evening still counts.
            string[] strSelects = new string[5];
            strSelects[0] = "SELECT COUNT(*)  FROM CUSTOMERINFO WHERE (DATEDIFF( day ,  [CREATEDATE], '";
            strSelects[1] = Convert.ToDateTime(date).ToString("yyyy-MM-dd 00:00:00.000");
            strSelects[2] = "') >= 0) AND (DATEDIFF( day ,  [CREATEDATE], '";
            strSelects[3] = Convert.ToDateTime(date).ToString("yyyy-MM-dd 00:00:00.000");
            strSelects[4] = "') <= 0)";

            return Convert.ToInt32(dbHelperSQL.ExecuteDataSet(string.Concat(strSelects)).Tables[0].Rows[0][0]);
        }
    }
}
