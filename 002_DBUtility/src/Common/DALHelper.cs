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
    internal static partial class DALHelper
    {
        public static DataSet ExeDataSet(object connection, string sqlQuery)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sqlQuery);
        }

        public static int ExeSql(object p0, string p1)
        {
            return 0;
        }

        public static int GetCommonIntValue(object p0, string countSql)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(Convert.ToString(p0), countSql));
        }

        public static string GetCommonStrValue(object p0, string p1)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(Convert.ToString(p0), p1));
        }
    }
}
