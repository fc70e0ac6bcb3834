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
    internal static partial class DbHelperSQLs
    {
        public static DataSet ExecuteDataset(object connection, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql);
        }

        public static DataSet ExecuteDataset(DBUtility.DbHelperSQL da, string str, SqlParameter[] paramet)
        {
            return new DataSet();
        }

        public static DBUtility.DbHelperSQL LoginDbHelperSQL(string dBname)
        {
            return default(DBUtility.DbHelperSQL);
        }

        /// <summary>The permission statement for the limit and login; its template is hidden text ("").</summary>
        public static string QueryLimit(object template, string limit, string loginid)
        {
            return "";
        }
    }
}
