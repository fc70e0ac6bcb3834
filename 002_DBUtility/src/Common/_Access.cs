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
    internal static partial class _Access
    {
        public static int BatExecSqlCmd(string databaseName, string ctlStr)
        {
            return DbHelperSQL.ExecuteSql(databaseName, ctlStr);
        }

        public static DataSet GetDataSetBySql(string databaseName, string sqlYTXX)
        {
            return DbHelperSQL.Query(databaseName, sqlYTXX);
        }

        public static object GetSingle(string databaseName, string cmd)
        {
            return DbHelperSQL.GetSingle(databaseName, cmd);
        }
    }
}
