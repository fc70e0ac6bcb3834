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
        public static object ExecuteScalar(object connection, string sql_total)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(connection), sql_total);
        }

        public static DataSet Query(object connection, string sQLString)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sQLString);
        }

        public static string conn(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }
    }
}
