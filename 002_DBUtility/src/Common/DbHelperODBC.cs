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
    internal static partial class DbHelperODBC
    {
        public static string GetConnection(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        public static DataSet Query(object connection, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql);
        }

        public static object GetSingle(object connection, string sql)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(connection), sql);
        }
    }
}
