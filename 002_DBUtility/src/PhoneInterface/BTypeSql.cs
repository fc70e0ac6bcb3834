using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.PhoneInterface
{
    internal static partial class BTypeSql
    {
        public static DataTable Query(DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters)
        {
            return table;
        }
    }
}
