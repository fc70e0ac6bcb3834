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
        public static DataSet ExecuteDataset(object connection, string strsql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), strsql);
        }

        public static int ExecuteNonQuery(object connection, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
        }

        public static object GetSingle(object connection, string existsSql)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(connection), existsSql);
        }
    }
}
