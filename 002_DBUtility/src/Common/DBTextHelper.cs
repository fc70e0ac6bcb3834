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
        public static DataSet ExecuteDataSet(object p0, string p1)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), p1);
        }

        public static int ExecuteNonQuery(object p0, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), sql);
        }

        public static string GetScalar(object p0, string sql, int p1)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(Convert.ToString(p0), sql));
        }
    }
}
