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
    internal static partial class Md5
    {
        public static string ConvertMd5(string value)
        {
            return Convert.ToString(value);
        }
    }
}
