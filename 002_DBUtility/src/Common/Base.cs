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
            public static object ExecuteScalar(object p0, string si)
            {
                return DbHelperSQL.GetSingle(Convert.ToString(p0), si);
            }

            public static DataSet disposeConnection(object p0, string p1)
            {
                return DbHelperSQL.Query(Convert.ToString(p0), p1);
            }
        }
    }
}
