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
    internal static partial class DBOperationB
    {
        public static int Counts(string dbName, object p0)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(dbName, Convert.ToString(p0)));
        }

        /// <summary>Runs the stored procedure p0 with the named parameters; its first result set.</summary>
        public static DataTable ExecuteProc(string dbName, string p0, DataTable resultDataTable, Dictionary<string, object> parameters)
        {
            return DbHelperSQL.RunProcedure(p0, parameters, dbName);
        }

        public static string ExecuteSqlTran(string dbName, List<string> sqlStringList)
        {
            return "";
        }
    }
}
