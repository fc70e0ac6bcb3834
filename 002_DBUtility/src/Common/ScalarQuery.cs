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
    internal static partial class ScalarQuery
    {
        public static string ExecuteScalar(DBUtility.DbHelperSQL p0, string state, int p1)
        {
            return "";
        }

        public static string GetValue(DBUtility.DbHelperSQL p0, string userSql, int p1)
        {
            return "";
        }
    }
}
