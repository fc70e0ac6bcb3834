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
    internal static partial class CommonDB
    {
        public static int ExecuteSql(object p0, string sqlbody)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), sqlbody);
        }

        public static int ExecuteSqlCount(object p0, string countSql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), countSql);
        }

        public static DBUtility.DbHelperSQL GetDbHelperSQL(string dBName)
        {
            return default(DBUtility.DbHelperSQL);
        }

        public static string NoHasText(string p0)
        {
            return Convert.ToString(p0);
        }

        public static DataTable ReturnDataTable(DBUtility.DbHelperSQL p0, string sqlbody)
        {
            return new DataTable();
        }

        public static partial class Instance
        {
            public static DbHelperSQL GetPool(string dbName)
            {
                return new DbHelperSQL(dbName);
            }
        }
    }
}
