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
    internal static partial class _dbHelper
    {
        public static string GetConnStr(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        public static DataSet Query(object connection, string strsql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), strsql);
        }

        public static int RunSql(object connection, string strSql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), strSql);
        }
    }
}
