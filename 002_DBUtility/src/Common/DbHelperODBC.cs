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
    internal static partial class DbHelperODBC
    {
        public static string GetConnection(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        public static DataSet Query(object p0, string p1)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), p1);
        }

        public static object GetSingle(object p0, string p1)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(p0), p1);
        }
    }
}
