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
    internal static partial class DataBaseManage
    {
        public static int ExecuteSql(object connection, string strSql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), strSql);
        }

        public static DataSet Query(object connection, string strSqlCount)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), strSqlCount);
        }
    }
}
