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
    internal static partial class S
    {
        public static int ExecuteSql(string dBName, CommandType p0, string sql)
        {
            return DbHelperSQL.ExecuteSql(dBName, sql);
        }

        public static int ExecuteSqlByImg(string dBName, CommandType p0, string p1, byte[] imagebyte)
        {
            return DbHelperSQL.ExecuteSql(dBName, p1, imagebyte);
        }

        public static DataTable GetDataTable(string dBName, CommandType p0, string p1)
        {
            return DbHelperSQL.Query(dBName, p0, p1).Tables[0];
        }

        public static object GetSingle(string dBName, CommandType p0, string strSql)
        {
            return DbHelperSQL.GetSingle(dBName, strSql);
        }
    }
}
