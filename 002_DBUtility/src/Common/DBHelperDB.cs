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
    internal static partial class DBHelperDB
    {
        public static int ExecuteScalarInt(object connection, string strCountSql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), strCountSql);
        }

        public static DataTable ExecuteTable(object connection, string tableSql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), tableSql).Tables[0];
        }
    }
}
