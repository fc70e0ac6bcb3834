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
    internal static partial class Xml
    {
        public static string ConvXml1(string p0, string p1, string[] coluName, string[] value, string p2, string[] cond, string[] recond)
        {
            return "";
        }

        public static object Select(string sql, string dbName)
        {
            return DbHelperSQL.GetSingle(dbName, sql);
        }
    }
}
