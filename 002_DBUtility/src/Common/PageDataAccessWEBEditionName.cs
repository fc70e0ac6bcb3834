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
        public static DataTable GetDataTable(object p0, string mssqlStr)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), mssqlStr).Tables[0];
        }

        public static object GetSingle(object p0, string counttSqlStr)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(p0), counttSqlStr);
        }

        public static string openConnection(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }
    }
}
