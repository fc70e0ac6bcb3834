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
    internal static partial class DbHelperMySQLP
    {
        public static int ExecuteSql(object connection, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
        }

        public static object GetSingle(object connection, string strSql)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(connection), strSql);
        }

        public static DataTable Query(object connection, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql).Tables[0];
        }
    }
}
