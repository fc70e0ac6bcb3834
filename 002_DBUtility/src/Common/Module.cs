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
    internal static partial class Module
    {
        /// <summary>A (closed) connection to the account database; its Database names the catalog.</summary>
        public static SqlConnection getMySqlConnection(string dBName)
        {
            return new SqlConnection(DbHelperSQL.GetConnectionString(Convert.ToString(dBName)));
        }
    }
}
