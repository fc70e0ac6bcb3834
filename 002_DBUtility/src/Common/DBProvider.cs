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
    internal static partial class DBProvider
    {
        public static object MyQueryHash(object connection, string getsLimitSql, string p1)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(connection), getsLimitSql);
        }

        public static DataTable MyReturnDatatable(object connection, string sql, int p2)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql).Tables[0];
        }
    }
}
