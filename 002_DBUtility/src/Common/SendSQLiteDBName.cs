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
    internal static partial class SendSQLiteDBName
    {
        /// <summary>The connection string of the account's SQLite file.</summary>
        public static string GetName(string dBName)
        {
            return DbHelperSQLite.GetConnectionString(dBName);
        }
    }
}
