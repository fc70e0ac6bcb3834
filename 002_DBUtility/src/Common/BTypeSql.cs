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
    internal static class BTypeSql
    {
        public static DataTable Query(object myDB, string sql, DataTable list, Dictionary<string, object> parms)
        {
            return DbHelperSQL.Query(Convert.ToString(myDB), sql).Tables[0];
        }
    }
}
