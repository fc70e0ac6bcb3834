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
            public static void ExecuteSql(object p0, string p1)
            {
                DbHelperSQL.ExecuteSql(Convert.ToString(p0), p1);
            }

            public static object GetData(object p0, string sql_cl)
            {
                return DbHelperSQL.GetSingle(Convert.ToString(p0), sql_cl);
            }

            public static void GetSingleInt(object p0, string p1)
            {
                DbHelperSQL.GetSingle(Convert.ToString(p0), p1);
            }

            public static DataSet Query(object p0, string sql)
            {
                return DbHelperSQL.Query(Convert.ToString(p0), sql);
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

            public static int GetInt(object p0)
            {
                return int.TryParse(Convert.ToString(p0), out int i) ? i : 0;
            }
        }
    }
}
