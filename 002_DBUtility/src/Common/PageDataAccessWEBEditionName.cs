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
    internal static partial class PageDataAccessWEBEditionName
    {
        public static DataTable GetDataTable(object connection, string mssqlStr, params SqlParameter[] parameters)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), mssqlStr, parameters).Tables[0];
        }

        public static object GetSingle(object connection, string counttSqlStr, params SqlParameter[] parameters)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(connection), counttSqlStr, parameters);
        }

        public static string openConnection(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }
    }
}
