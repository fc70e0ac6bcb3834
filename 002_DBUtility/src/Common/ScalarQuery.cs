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
    internal static class ScalarQuery
    {
        public static string ExecuteScalar(object p0, string state, object p1)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(Convert.ToString(p0), Convert.ToString(p1)));
        }

        public static string GetValue(object p0, string userSql, object p1)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(Convert.ToString(p0), userSql));
        }
    }
}
