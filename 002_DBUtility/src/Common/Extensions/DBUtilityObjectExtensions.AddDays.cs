using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility
{
    public static partial class DBUtilityObjectExtensions
    {
        /// <summary>The date the value holds, moved by p0 days.</summary>
        public static DateTime AddDays(this object value, int p0)
        {
            return Convert.ToDateTime(value).AddDays(p0);
        }

        public static bool CommDeleteBillBtype(this object value, DBUtility.WEBEditionName.IxreDex_12_0 p0, string btypeid, string billNid, string dBName, string typeuseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        public static void ExecString(this object value, string dBName)
        {
        }

        public static string Exec_SqlHelperSplitValue(this object value, string p0, int p1, int p2)
        {
            return "";
        }

        /// <summary>Runs the query through the helper of the account database.</summary>
        public static DataTable GetTableAll(this DbHelperSQL value, string p0)
        {
            return value.GetTable(p0);
        }

        public static bool Http2Btype33IsUpdate(this object value, DBUtility.WEBEditionName.IxreDex_12_0 p0, string dBName, string typeuseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        public static bool IsNotWhiteSpace(this object value)
        {
            return !string.IsNullOrWhiteSpace(Convert.ToString(value));
        }

        public static bool PtyepTable2(this object value, string dBName)
        {
            return false;
        }
    }
}
