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
    internal static partial class ConnectionSZX
    {
        /// <summary>
        /// The connection string of the named database (the configuration key, pass and server kind
        /// the caller names are those of the web.config connection the DB helper already reads).
        /// </summary>
        public static string GetConnectionString(string configKey, string pass, string dBName, string serverKind)
        {
            return DbHelperSQL.GetConnectionString(dBName);
        }
    }
}
