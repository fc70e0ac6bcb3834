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
    internal static partial class DBTool
    {
        public static partial class SqlHelpervip
        {
            public static string GetSqlDatat(string sqla, string dbName)
            {
                return Convert.ToString(DbHelperSQL.GetSingle(dbName, sqla));
            }
        }
    }
}
