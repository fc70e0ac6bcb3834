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
    internal static partial class DbPaths
    {
        /// <summary>
        /// The connection string of the account database (server and login are those of the
        /// configured connection).
        /// </summary>
        public static string DALDatabasePath(object dbServerIP, string dBName, object dbServerUserName, object dbServerUserPWD)
        {
            return DbHelperSQL.GetConnectionString(dBName);
        }
    }
}
