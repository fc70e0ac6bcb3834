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
    internal static partial class dbHelper_SQL
    {
        public static int ExecuteNonQuery(object connection, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
        }

        public static DBUtility.DbHelperSQL returnDbHelperSQL(string dBName)
        {
            return default(DBUtility.DbHelperSQL);
        }
    }
}
