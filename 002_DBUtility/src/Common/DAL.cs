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
    internal static partial class DAL
    {
        public static DbHelperSQL GetDbHelper(string appId)
        {
            return new DbHelperSQL(appId);
        }

        public static partial class CommonFunction
        {
            public static int ExecuteNonQuery(string dBName, string strList)
            {
                return DbHelperSQL.ExecuteSql(dBName, strList);
            }

            public static object GetTop(string dBName, string sql)
            {
                return DbHelperSQL.GetSingle(dBName, sql);
            }

            public static object GetValue(string dBName, string strBillNumberID)
            {
                return DbHelperSQL.GetSingle(dBName, strBillNumberID);
            }

            public static DataTable getComm(DBUtility.WEBEditionName.BaseWEBEditionName p0, string name, string dBName)
            {
                return DbHelperSQL.Query(dBName, name).Tables[0];
            }
        }

        public static partial class DBHelperSql
        {
            public static void ExecuteSql(object connection, string sql)
            {
                DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
            }

            public static object GetData(object connection, string sql_cl)
            {
                return DbHelperSQL.GetSingle(Convert.ToString(connection), sql_cl);
            }

            public static void GetSingleInt(object connection, string sql)
            {
                DbHelperSQL.GetSingle(Convert.ToString(connection), sql);
            }

            public static DataSet Query(object connection, string sql)
            {
                return DbHelperSQL.Query(Convert.ToString(connection), sql);
            }
        }

        public static partial class HelpDb
        {
            public static object AD98_CON(string dbName)
            {
                return dbName;
            }
        }

        public static partial class Query
        {
            public static DataTable GetDataTable(object p0, int p1)
            {
                return new DataTable();
            }

            public static int GetInt(object value)
            {
                return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
            }
        }
    }
}
