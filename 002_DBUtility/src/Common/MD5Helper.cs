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
    internal static partial class MD5Helper
    {
        public static partial class MD5DecryptClass
        {
            public static string MD5Decrypt(string dbName)
            {
                return "";
            }
        }
    }
}
