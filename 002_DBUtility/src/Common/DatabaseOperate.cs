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
    internal static partial class DatabaseOperate
    {
        public static int ExecuteSql(object connection, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
        }

        public static DataSet QuerySql(object connection, string sql5)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql5);
        }
    }
}
