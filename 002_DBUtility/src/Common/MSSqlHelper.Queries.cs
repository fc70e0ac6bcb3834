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
    internal static partial class MSSqlHelper
    {
        public static int Query(string dBName, string p0)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(dBName, p0));
        }

        public static int QueryForCount(string dBName, string sqlStr)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(dBName, sqlStr));
        }

        public static DataTable QueryForDataTable(string dBName, string queryString)
        {
            return DbHelperSQL.Query(dBName, queryString).Tables[0];
        }
    }
}
