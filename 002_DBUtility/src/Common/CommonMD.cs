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
    internal static partial class CommonMD
    {
        public static partial class DSToDTClass
        {
            public static DataTable DSToDT(DataSet p0, int p1)
            {
                return new DataTable();
            }
        }

        public static partial class StringTool
        {
            public static string ParseString(object value)
            {
                return Convert.ToString(value);
            }
        }
    }
}
