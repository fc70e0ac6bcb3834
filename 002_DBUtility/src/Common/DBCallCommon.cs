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
    internal static class DBCallCommon
    {
        public static DataSet ExeSqlForCloudAndReDT(object p0, string p1)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), p1);
        }

        public static string ExeSqlForCloudAndReDTCount(object p0, string sql)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(Convert.ToString(p0), sql));
        }
    }
}
