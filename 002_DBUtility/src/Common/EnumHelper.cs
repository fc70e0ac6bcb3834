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
    internal static partial class EnumHelper
    {
        /// <summary>
        /// The helper bound to the named database; it also reads as that database's connection string.
        /// </summary>
        public static DbHelperSQL GetDbConnection(string dbName)
        {
            return new DbHelperSQL(dbName);
        }
    }
}
