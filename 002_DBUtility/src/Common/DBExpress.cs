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
    internal static partial class DBExpress
    {
        public static readonly string GetBillFileSQL = "";

        public static DataSet GetDateBaseData(string dbName, string query, int p0)
        {
            return DbHelperSQL.Query(dbName, query);
        }
    }
}
