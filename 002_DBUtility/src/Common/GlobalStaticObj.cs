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
    internal static partial class GlobalStaticObj
    {
        /// <summary>A (closed) connection to the named account database.</summary>
        /// <summary>The connection string of the named account database.</summary>
        public static string GetConnectionByName(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }
    }
}
