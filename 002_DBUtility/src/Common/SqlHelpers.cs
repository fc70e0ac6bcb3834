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
    internal static class SqlHelpers
    {
        public static string DBConnetStringHelper(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        public static DbHelperSQL GetDbHelper(string dBName)
        {
            return new DbHelperSQL(dBName);
        }
    }
}
