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
    internal static class _Access
    {
        public static int BatExecSqlCmd(object databaseName, string ctlStr)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(databaseName), ctlStr);
        }

        public static DataSet GetDataSetBySql(object databaseName, string sqlYTXX)
        {
            return DbHelperSQL.Query(Convert.ToString(databaseName), sqlYTXX);
        }

        public static object GetSingle(object databaseName, string cmd)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(databaseName), cmd);
        }
    }
}
