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
            // what this reads or writes is not in the repository: empty answer
            return "";
        }
    }
}
