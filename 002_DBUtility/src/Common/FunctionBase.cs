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
        public static int F_TConvert(object p0)
        {
            return Convert.ToInt32(p0);
        }

        public static bool IsSameVersionDT(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dbName, string typeid, string xiwamaxnumber)
        {
            return false;
        }

        public static int SafeGetRows(DataTable dt)
        {
            return dt == null ? 0 : dt.Rows.Count;
        }
    }
}
