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
    internal static partial class MyString
    {
        public static string FormatString(string strTableDate, string p0, string staDate, string p1)
        {
            return string.Format(strTableDate, p0, staDate, p1);
        }
    }
}
