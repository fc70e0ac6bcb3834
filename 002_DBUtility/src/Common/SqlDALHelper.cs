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
    internal static partial class SqlDALHelper
    {
        public static DataSet ExecuteDataSet(object connection, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql);
        }

        public static int ExecuteNonQuery(object connection, string sqlmid)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sqlmid);
        }

        public static string GetConnection(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }
    }
}
