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
    internal static partial class SQLiteDbHelper
    {
        public static DataSet ExecuteDataSet(object connection, string strSql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), strSql);
        }

        public static DataSet ExecuteDataSet(object connection, string strSql, SqlParameter[] parameters)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), strSql);
        }

        public static int ExecuteNonQuery(object connection, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
        }
    }
}
