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
    internal static partial class SQLHelp
    {
        public static int ExecCmd(string dBName, string sql)
        {
            return DbHelperSQL.ExecuteSql(dBName, sql);
        }

        public static int ExecOfTransactionByte(string dBName, string strSql, byte[] imgimageBytes)
        {
            return DbHelperSQL.ExecuteSql(dBName, strSql);
        }

        public static DataTable ExecuteDataTable(string dbName, string s_StypeSet, string filter)
        {
            return DbHelperSQL.Query(dbName, filter).Tables[0];
        }

        public static DataSet GetDataSet(string dbName, string cmdText)
        {
            return DbHelperSQL.Query(dbName, cmdText);
        }

        public static DbHelperSQL GetDbHelper(string dbName)
        {
            return new DbHelperSQL(dbName);
        }

        public static IDataParameter GetPara(string p0, string viptypeID)
        {
            return default(IDataParameter);
        }

        public static DataTable QueryForDataTableBegin(DBUtility.DbHelperSQL p0, string p1, DataTable dt, Dictionary<string, object> dic)
        {
            return dt;
        }

        public static string combinSqlStr(string strSql, string p0)
        {
            return "";
        }

        public static string getSql(object query, string dBName, string sql)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(dBName, Convert.ToString(query)));
        }
    }
}
