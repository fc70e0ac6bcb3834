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
    internal static partial class DBCommonFun
    {
        public static int ExecuteCount(string dBName, string queryConds)
        {
            return DbHelperSQL.ExecuteSql(dBName, queryConds);
        }

        public static DataTable ExecuteDataTable(string dBName, string strSql)
        {
            return DbHelperSQL.Query(dBName, strSql).Tables[0];
        }

        public static void ExecuteNonQuery(string dBName, string strSql)
        {
            DbHelperSQL.ExecuteSql(dBName, strSql);
        }
    }
}
