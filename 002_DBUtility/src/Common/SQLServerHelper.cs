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
    internal static partial class SQLServerHelper
    {
        public static DataTable GetDataTable(string connection, string sql)
        {
            return DbHelperSQL.Query(connection, sql).Tables[0];
        }

        public static int SqlExecuteNonQuery(string connection, string tem1)
        {
            return DbHelperSQL.ExecuteSql(connection, tem1);
        }
    }
}
