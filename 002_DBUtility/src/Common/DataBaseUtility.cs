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
    internal static partial class DataBaseUtility
    {
        public static int ExecuteNonQuery(string connection, string sql)
        {
            return DbHelperSQL.ExecuteSql(connection, sql);
        }

        public static int ExecuteNonQuery(string p0, string p1, byte[] imageBytes)
        {
            return DbHelperSQL.ExecuteSql(p0, p1, imageBytes);
        }

        public static DataSet GetDataSet(string connection, string sql)
        {
            return DbHelperSQL.Query(connection, sql);
        }
    }
}
