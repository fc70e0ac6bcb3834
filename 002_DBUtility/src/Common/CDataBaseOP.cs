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
    internal static partial class CDataBaseOP
    {
        public static DataTable GetDataTable(string dBName, string sql)
        {
            return DbHelperSQL.Query(dBName, sql).Tables[0];
        }

        public static DataTable GetDataTable(string dBName, string sql, object p1, object p2, object p3)
        {
            return DbHelperSQL.Query(dBName, sql).Tables[0];
        }

        public static object GetScalar(string dBName, string sql, object p1, object p2)
        {
            return DbHelperSQL.GetSingle(dBName, sql);
        }
    }
}
