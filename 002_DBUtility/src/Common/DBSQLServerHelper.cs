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
    internal static partial class DBSQLServerHelper
    {
        public static object ExecuteScalar(object connection, string eidSql)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(connection), eidSql);
        }

        public static string GetConnectionString(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        public static DataTable GetDataTable(string sql)
        {
            return new DataTable();
        }

        public static DataTable GetDataTable(object connection, string procName)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), procName).Tables[0];
        }
    }
}
