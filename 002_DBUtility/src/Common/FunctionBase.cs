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
    internal static partial class FunctionBase
    {
        public static int F_TConvert(object value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        public static bool IsSameVersionDT(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string typeid, string xiwamaxnumber)
        {
            return false;
        }

        /// <summary>The number of rows; 0 for no table.</summary>
        public static int SafeGetRows(DataTable dt)
        {
            return dt == null ? 0 : dt.Rows.Count;
        }
    }
}
