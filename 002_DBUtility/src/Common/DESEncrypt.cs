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
    internal static partial class DESEncrypt
    {
        /// <summary>
        /// The account's database name. The DES key of the encrypted names is not in the repository;
        /// the value is passed on as it is, and the DB helper resolves it as a database name.
        /// </summary>
        public static string DESDecrypt(string dBName)
        {
            return dBName;
        }

        /// <summary>
        /// The account's database name. The DES key of the encrypted names is not in the repository;
        /// the value is passed on as it is, and the DB helper resolves it as a database name.
        /// </summary>
        public static string Decrypt(string dbName)
        {
            return dbName;
        }

        public static bool isNumeric(string beginVisitOfMonth, object @int)
        {
            return decimal.TryParse(Convert.ToString(beginVisitOfMonth), out decimal d);
        }
    }
}
