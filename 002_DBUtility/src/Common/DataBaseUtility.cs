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
    internal static class DataBaseUtility
    {
        public static int ExecuteNonQuery(object p0, string p1)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), p1);
        }

        public static int ExecuteNonQuery(object p0, string p1, byte[] imageBytes)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), p1);
        }

        public static DataSet GetDataSet(object p0, string p1)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), p1);
        }
    }
}
