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
    internal static partial class DBTextHelper
    {
        public static DataSet ExecuteDataSet(object connection, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql);
        }

        public static int ExecuteNonQuery(object connection, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
        }

        public static string GetScalar(object p0, string sql, int p1)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(Convert.ToString(p0), sql));
        }
    }
}
