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
        public static DataSet ExecuteDataSet(object p0, string strSql)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), strSql);
        }

        public static DataSet ExecuteDataSet(object p0, string strSql, SqlParameter[] parameters)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), strSql);
        }

        public static int ExecuteNonQuery(object p0, string p1)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), p1);
        }
    }
}
