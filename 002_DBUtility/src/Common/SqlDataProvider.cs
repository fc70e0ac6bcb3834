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
    internal static partial class SqlDataProvider
    {
        public static DataSet ExecuteDataset(object connection, string faceStr)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), faceStr);
        }

        public static void ExecuteNonquery(object connection, string jiamiActionStr)
        {
            DbHelperSQL.ExecuteSql(Convert.ToString(connection), jiamiActionStr);
        }

        public static int ExecuteNonquery(object p0, string faceStr, byte[] p1)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), faceStr, p1);
        }

        public static object ExecuteScalar(object connection, string userID)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(connection), userID);
        }
    }
}
