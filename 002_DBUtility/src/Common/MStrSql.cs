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
    internal static partial class MStrSql
    {
        public static object ExecuteScalar(string dBName, string strCountSql)
        {
            return DbHelperSQL.GetSingle(dBName, strCountSql);
        }

        public static object GetAdapterData(string dBName, string wheres)
        {
            return DbHelperSQL.GetSingle(dBName, wheres);
        }

        public static int GetExists_Sql(string dBName, string p0)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(dBName, p0));
        }
    }
}
