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
    internal static partial class CommonFun
    {
        public static string CSObjToString(object value)
        {
            return Convert.ToString(value);
        }

        public static object GetCSFromDB(string userCode, string p0)
        {
            return default(object);
        }

        public static DateTime GetDateTime(string strdate)
        {
            return DateTime.TryParse(Convert.ToString(strdate), out DateTime d) ? d : DateTime.MinValue;
        }

        public static DbHelperSQL GetDbHelper(string dataFlag)
        {
            return new DbHelperSQL(dataFlag);
        }

        public static string GetSql(string p0, object sqllist)
        {
            return "";
        }

        public static string GetSql(string p0, string p1, string p2)
        {
            return "";
        }

        public static string GetSql(string sqlList, string p0, string p1, string p2)
        {
            return "";
        }

        public static string ObjectToString(Model.PubInterModel model)
        {
            return Convert.ToString(model);
        }

        public static partial class Comm
        {
            public static readonly string CusTye = "";
            public static readonly string isnull = "";
        }

        public static partial class DBConnectString
        {
            public static string GetSqlConn(string dBName)
            {
                return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
            }
        }
    }
}
