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
    internal static partial class GTop_98_3
    {
        public static partial class o
        {
            public static string getLicList(string p0)
            {
                return "";
            }
        }
    }
}
