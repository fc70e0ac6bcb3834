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
    internal static partial class ServiceSQL
    {
        public static DataTable GetCheckPhoneBType(object connection, string sql, DataTable p2)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql).Tables[0];
        }

        public static string quickCodeMethod(string dbName, string p0)
        {
            return "";
        }
    }
}
