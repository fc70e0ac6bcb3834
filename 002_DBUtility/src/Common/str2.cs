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
    internal static partial class str2
    {
        public static string GetStr(object value)
        {
            return Convert.ToString(value);
        }
    }
}
