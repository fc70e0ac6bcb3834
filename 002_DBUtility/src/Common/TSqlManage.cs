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
    internal static partial class TSqlManage
    {
        public static DataTable CreateDataTable(string sql, string dBName)
        {
            return DbHelperSQL.Query(dBName, sql).Tables[0];
        }

        public static object ExecuteScalar(string sql, string dBName)
        {
            return DbHelperSQL.GetSingle(dBName, sql);
        }
    }
}
