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
            public static DataTable GetSqlDatat(string sqla, string dbName)
            {
                return DbHelperSQL.Query(dbName, sqla).Tables[0];
            }
        }
    }
}
