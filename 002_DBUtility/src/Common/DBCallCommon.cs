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
    internal static partial class DBCallCommon
    {
        public static DataSet ExeSqlForCloudAndReDT(string connection, string sql)
        {
            return DbHelperSQL.Query(connection, sql);
        }

        public static string ExeSqlForCloudAndReDTCount(string p0, string sql)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(p0, sql));
        }
    }
}
