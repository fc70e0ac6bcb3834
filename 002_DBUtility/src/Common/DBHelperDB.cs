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
    internal static partial class DBHelperDB
    {
        public static int ExecuteScalarInt(object p0, string strCountSql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), strCountSql);
        }

        public static DataTable ExecuteTable(object p0, string tableSql)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), tableSql).Tables[0];
        }
    }
}
