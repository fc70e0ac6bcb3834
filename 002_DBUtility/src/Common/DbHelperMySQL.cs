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
    internal static partial class DbHelperMySQL
    {
        public static void ExecuteSql(object p0, string sql)
        {
        }

        public static int ExecuteSql(string dBName, string p0, MyParameter[] par)
        {
            return DbHelperSQL.ExecuteSql(dBName, p0);
        }

        public static DataTable GetDataTable(object p0, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), sql).Tables[0];
        }

        public static DataSet Query(string dBName, string p0, MyParameter[] par)
        {
            return DbHelperSQL.Query(dBName, p0);
        }
    }
}
