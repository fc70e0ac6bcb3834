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
    internal static partial class Sqlite
    {
        public static int ExecuteNonQuery(string dBName, string sql)
        {
            return DbHelperSQL.ExecuteSql(dBName, sql);
        }

        public static DataTable GetDataSet(string dbName, string sql)
        {
            return DbHelperSQL.Query(dbName, sql).Tables[0];
        }

        public static int OperateFile(string p0, string p1, byte[] array)
        {
            return 0;
        }
    }
}
