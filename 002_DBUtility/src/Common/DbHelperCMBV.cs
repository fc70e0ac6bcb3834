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
    internal static partial class DbHelperCMBV
    {
        public static int ExecuteSql(string dBName, string sql)
        {
            return DbHelperSQL.ExecuteSql(dBName, sql);
        }

        public static object GetSingle(string dBName, string name)
        {
            return DbHelperSQL.GetSingle(dBName, name);
        }

        public static DataSet Query(string dBName, string sql)
        {
            return DbHelperSQL.Query(dBName, sql);
        }
    }
}
