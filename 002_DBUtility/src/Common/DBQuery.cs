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
    internal static partial class DBQuery
    {
        public static DataTable GetDataSet(object connection, string sql, DataTable dt)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql).Tables[0];
        }

        public static object LinkTypeSys(string dbName)
        {
            return dbName;
        }

        public static partial class StringQuery
        {
            public static string NewStr()
            {
                return "";
            }
        }
    }
}
