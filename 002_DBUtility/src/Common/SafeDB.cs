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
    internal static partial class SafeDB
    {
        public static partial class Db
        {
            public static int ExecuteNonQuery(string sql, CommandType p0)
            {
                return 0;
            }

            public static DataTable GetDataTable(string sql, CommandType p0)
            {
                return new DataTable();
            }
        }
    }
}
