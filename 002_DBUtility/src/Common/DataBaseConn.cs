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
    internal static partial class DataBaseConn
    {
        public static string ReturnConn(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        public static DataTable SqlTab(string dbName, string s)
        {
            return DbHelperSQL.Query(dbName, s).Tables[0];
        }
    }
}
