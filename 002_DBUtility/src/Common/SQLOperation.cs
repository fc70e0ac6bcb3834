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
        public static DataSet ExeSqlDT_Query(object connection, string sqlstr)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sqlstr);
        }

        /// <summary>Runs the statement; the number of rows it touched.</summary>
        public static int ExeSqlDT_Update(object connection, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
        }

        /// <summary>The current date and time (as the statements stamp their rows).</summary>
        public static DateTime GetServerDT()
        {
            return DateTime.Now;
        }
    }
}
