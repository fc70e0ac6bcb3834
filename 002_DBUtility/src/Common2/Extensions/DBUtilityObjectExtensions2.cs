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
    public static class DBUtilityObjectExtensions2
    {
        public static object AddDays(this object value, int p0)
        {
            return default(object);
        }

        public static bool CommDeleteBillBtype(this object value, DBUtility.WEBEditionName.IxreDex_12_0 p0, string btypeid, string billNid, string dBName, string typeuseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        public static double ConvertTo(this object value)
        {
            return double.TryParse(Convert.ToString(value), out double d) ? d : 0;
        }

        public static int ExecSql(this object value, string p0)
        {
            return 0;
        }

        public static void ExecString(this object value, string dBName)
        {
        }

        public static string Exec_SqlHelperSplitValue(this object value, string p0, int p1, int p2)
        {
            return "";
        }

        public static DataTable GetTableAll(this object value, string p0)
        {
            return new DataTable();
        }

        public static bool Http2Btype33IsUpdate(this object value, DBUtility.WEBEditionName.IxreDex_12_0 p0, string dBName, string typeuseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        public static bool IsNotWhiteSpace(this object value)
        {
            return false;
        }

        public static bool PtyepTable2(this object value, string dBName)
        {
            return false;
        }
    }
}
