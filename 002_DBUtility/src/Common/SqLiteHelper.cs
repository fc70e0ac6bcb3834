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
    internal static partial class SqLiteHelper
    {
        public static object ExecuteScalar(string sql, string dbName)
        {
            return DbHelperSQL.GetSingle(dbName, sql);
        }

        public static DataTable Fill(string vSqlCommand, string dbName)
        {
            return DbHelperSQL.Query(dbName, vSqlCommand).Tables[0];
        }
    }
}
