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
    internal static partial class _Opera
    {
        public static bool DatasetIsNotNull(string dbName, string sql)
        {
            return DbHelperSQL.ExecuteSql(dbName, sql) > 0;
        }

        /// <summary>Runs the statement on the account database; the number of rows it touched.</summary>
        public static int SignleObjInt(string dbName, string del_sql)
        {
            return DbHelperSQL.ExecuteSql(dbName, del_sql);
        }

        public static DataTable SignleObjTable(object connection, string cmdstr)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), cmdstr).Tables[0];
        }
    }
}
