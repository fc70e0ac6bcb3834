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
    internal static partial class OracleHelper
    {
        public static int ExecuteSql(object orclConnString, string bsql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(orclConnString), bsql);
        }

        public static DataTable Query(string conn, string proc)
        {
            return DbHelperSQL.Query(conn, proc).Tables[0];
        }
    }
}
