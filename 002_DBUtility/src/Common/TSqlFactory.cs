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
    internal static partial class TSqlFactory
    {
        public static object GetSingle(string dBName, string sql)
        {
            return DbHelperSQL.GetSingle(dBName, sql);
        }

        public static DataSet Query(string dBName, string tSQL)
        {
            return DbHelperSQL.Query(dBName, tSQL);
        }
    }
}
