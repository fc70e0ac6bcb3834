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
    internal static partial class MyDESEncrypt
    {
        public static string Decrypt(string p0, object sDes3key)
        {
            return "";
        }
    }
}
