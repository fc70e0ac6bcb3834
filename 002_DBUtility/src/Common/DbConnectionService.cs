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
    internal static partial class DbConnectionService
    {
        public static string GetDbConnection(string applicationName, string dBName)
        {
            // the connection of the account database
            return DbHelperSQL.GetConnectionString(dBName);
        }
    }
}
