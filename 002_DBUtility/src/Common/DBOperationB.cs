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

        public static DataTable ExecuteProc(string dbName, string p0, DataTable resultDataTable, Dictionary<string, object> parameters)
        {
            return SqlHelper.ExecuteProcedure(dbName, p0, resultDataTable, parameters);
        }

        public static string ExecuteSqlTran(string dbName, List<string> sqlStringList)
        {
            return new DbHelperSQL(dbName).ExecuteSqlTran(sqlStringList).ToString();
        }
    }
}
