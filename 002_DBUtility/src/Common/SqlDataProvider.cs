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
        public static DataSet ExecuteDataset(object p0, string faceStr)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), faceStr);
        }

        public static void ExecuteNonquery(object p0, string jiamiActionStr)
        {
            DbHelperSQL.ExecuteSql(Convert.ToString(p0), jiamiActionStr);
        }

        public static int ExecuteNonquery(object p0, string faceStr, byte[] p1)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), faceStr, p1);
        }

        public static object ExecuteScalar(object p0, string userID)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(p0), userID);
        }
    }
}
