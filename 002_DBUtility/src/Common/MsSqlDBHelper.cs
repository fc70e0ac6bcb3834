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
    internal static partial class MsSqlDBHelper
    {
        public static DataTable ExecDataTable(object p0, CommandType p1, string p2)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), p2).Tables[0];
        }

        public static object ExecScalar(object p0, CommandType p1, string sql)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(p0), sql);
        }

        public static int ExecuteNonQuery(object p0, CommandType p1, string p2)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), p2);
        }
    }
}
