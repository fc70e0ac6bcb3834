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
        public static System.Data.SqlClient.SqlConnection GetConnectionByName(string dBName)
        {
            return new System.Data.SqlClient.SqlConnection(DbHelperSQL.GetConnectionString(Convert.ToString(dBName)));
        }
    }
}
