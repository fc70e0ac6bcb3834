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
    internal static partial class BaseClass
    {
        /// <summary>
        /// Public look-up data of the dealer pieces, read on the default connection (the calls
        /// name no account database).
        /// </summary>
        public static DataTable GetPubData(string sql)
        {
            DataSet ds = DbHelperSQL.Query(DbHelperSQL.connectionString, sql);
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        public static int FormatToIntOrLong(int value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        public static partial class StrTxt
        {
            /// <summary>The separator of id lists: the vertical bar ("stick").</summary>
            public const char stick = '|';
        }
    }
}
