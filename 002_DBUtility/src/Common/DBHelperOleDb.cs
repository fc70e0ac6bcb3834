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
    internal static class DBHelperOleDb
    {
        public static string AddSqlFilter(string isLok, string p0)
        {
            return "";
        }

        public static int ExecuteSql(string dBName, string p0)
        {
            return DbHelperSQL.ExecuteSql(dBName, p0);
        }

        public static object GetSingle(object p0)
        {
            return default(object);
        }

        public static string GetSqlStringCommand(string dBName, string p0)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(dBName, p0));
        }

        public static DataTable GetTable(string p0, SqlParameter[] sqlparam)
        {
            return new DataTable();
        }

        public static DataSet Query(object p0, CommandType p1)
        {
            return new DataSet();
        }

        public static object RunProcedure(string dBName, string p0, OleDbParameter[] pras, string p1)
        {
            return default(object);
        }
    }
}
