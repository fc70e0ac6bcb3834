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
    internal static partial class CommonCtrl
    {
        public static object GetBillType(string billNumber)
        {
            return default(object);
        }

        public static System.Data.SqlClient.SqlParameter GetNewSqlParameter(string p0, string serial)
        {
            return new System.Data.SqlClient.SqlParameter(p0, (object)serial ?? DBNull.Value);
        }

        public static bool IsNullOrEmpty(string dbName)
        {
            return string.IsNullOrEmpty(Convert.ToString(dbName));
        }

        public static bool IsNullOrEmpty(string p0, string empty)
        {
            return string.IsNullOrEmpty(p0) || p0 == empty;
        }

        public static string SwitchDBName(string dbName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dbName));
        }
    }
}
