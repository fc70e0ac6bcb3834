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
    internal static partial class MyUtils
    {
        public static partial class Verify
        {
            public static bool IsEmptyString(string fCarID)
            {
                return string.IsNullOrEmpty(Convert.ToString(fCarID));
            }
        }
    }
}
