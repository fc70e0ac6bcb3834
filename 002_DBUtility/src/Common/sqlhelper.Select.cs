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
    internal static partial class sqlhelper
    {
        public static bool GetBoolData(object p0, string post)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(Convert.ToString(p0), post)) > 0;
        }

        public static DataTable GetDataTable(object p0, string str_table1, DataTable dt1)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), str_table1).Tables[0];
        }

        public static DataTable Select(object p0, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), sql).Tables[0];
        }

        public static DataTable Select(object p0, string sql, SqlParameter[] parameters)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), sql, parameters).Tables[0];
        }

        public static object Select_Dalid(object p0, string sqlcount)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(p0), sqlcount);
        }

        public static object Select_Dalid(object p0, string totalSql, SqlParameter[] parameters)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(p0), totalSql, parameters);
        }
    }
}
