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
    internal static partial class MsSqlDBHelper
    {
        public static DataTable ExecDataTable(object connection, CommandType p1, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql).Tables[0];
        }

        public static object ExecScalar(object connection, CommandType p1, string sql)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(connection), sql);
        }

        public static int ExecuteNonQuery(object connection, CommandType p1, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
        }
    }
}
