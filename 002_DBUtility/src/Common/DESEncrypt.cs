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
        public static string DESDecrypt(string dBName)
        {
            return "";
        }

        public static string Decrypt(string dbName)
        {
            return "";
        }

        public static bool isNumeric(string beginVisitOfMonth, object @int)
        {
            return decimal.TryParse(Convert.ToString(beginVisitOfMonth), out decimal d);
        }
    }
}
