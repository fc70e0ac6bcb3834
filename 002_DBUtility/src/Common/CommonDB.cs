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
        public static int ExecuteSql(object connection, string sqlbody)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sqlbody);
        }

        public static int ExecuteSqlCount(object connection, string countSql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), countSql);
        }

        public static DBUtility.DbHelperSQL GetDbHelperSQL(string dBName)
        {
            return default(DBUtility.DbHelperSQL);
        }

        public static string NoHasText(string value)
        {
            return Convert.ToString(value);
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
