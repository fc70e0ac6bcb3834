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
    internal static partial class SQLHelperMD
    {
        public static DataSet ExecuteDataset(object p0, string strsql)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), strsql);
        }

        public static int ExecuteNonQuery(object p0, string p1)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), p1);
        }

        public static object GetSingle(object p0, string existsSql)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(p0), existsSql);
        }
    }
}
