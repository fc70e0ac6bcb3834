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
        public static DataTable GetDataTable(string p0, string sql)
        {
            return DbHelperSQL.Query(p0, sql).Tables[0];
        }

        public static int SqlExecuteNonQuery(string p0, string tem1)
        {
            return DbHelperSQL.ExecuteSql(p0, tem1);
        }
    }
}
