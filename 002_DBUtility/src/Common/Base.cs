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
    internal static partial class Base
    {
        public static partial class Common
        {
            public static string DecryptDataBase(string dbName)
            {
                return DbHelperSQL.GetConnectionString(Convert.ToString(dbName));
            }

            public static string DelLastChar(string sqlbrand, string p0)
            {
                return "";
            }
        }

        public static partial class SqlConnect
        {
            public static object ExecuteScalar(object connection, string si)
            {
                return DbHelperSQL.GetSingle(Convert.ToString(connection), si);
            }

            public static DataSet disposeConnection(object connection, string sql)
            {
                return DbHelperSQL.Query(Convert.ToString(connection), sql);
            }
        }
    }
}
