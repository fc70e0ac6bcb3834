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

        /// <summary>Runs the statement; the number of rows it touched.</summary>
        public static int ExeSqlDT_Update(object p0, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), sql);
        }

        /// <summary>The current date and time (as the statements stamp their rows).</summary>
        public static DateTime GetServerDT()
        {
            return DateTime.Now;
        }
    }
}
