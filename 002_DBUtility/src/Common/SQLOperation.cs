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
    internal static partial class SQLOperation
    {
        public static DataSet ExeSqlDT_Query(object p0, string sqlstr)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), sqlstr);
        }

        public static string ExeSqlDT_Update(object p0, string sql)
        {
            return "";
        }

        public static object GetServerDT()
        {
            return default(object);
        }
    }
}
