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
    internal static partial class StringExtension
    {
        public static bool IsNullOrEmpty(string keyWord)
        {
            return string.IsNullOrEmpty(Convert.ToString(keyWord));
        }
    }
}
