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
    internal static partial class Sqlhelper
    {
        public static object ExecuteScalar(object p0, string sql_total)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(p0), sql_total);
        }

        public static DataSet Query(object p0, string sQLString)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), sQLString);
        }

        public static string conn(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }
    }
}
