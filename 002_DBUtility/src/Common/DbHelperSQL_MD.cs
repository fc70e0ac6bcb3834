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
    internal static partial class DbHelperSQL_MD
    {
        public static DataTable ExecuteTable(string dBName, string sql)
        {
            return DbHelperSQL.Query(dBName, sql).Tables[0];
        }

        public static DataTable ExecuteTable(string dbName, string sql, DataTable ds)
        {
            return DbHelperSQL.Query(dbName, sql).Tables[0];
        }
    }
}
