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
    internal static partial class GMBOPH
    {
        public static int ExecuteNonQuery(object connection, string updateSql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), updateSql);
        }
    }
}
