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
    internal static partial class ClsPub
    {
        public static string CombinSqlStr(string[] sqlHead)
        {
            return sqlHead == null ? "" : string.Concat(sqlHead);
        }

        public static string CombinSqlStr(string p0, string p1, string p2)
        {
            return "";
        }

        public static char CombinSqlStr(string p0, string p1, string p2, string p3, string p4, object p5, string p6)
        {
            return default(char);
        }

        public static DataTable ExecDataTable(object connection, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql).Tables[0];
        }

        public static int ExecSqlTran(object connection, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
        }

        public static int ExecSqlTran(object connection, string sql, byte[] imgimageBytes)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
        }
    }
}
