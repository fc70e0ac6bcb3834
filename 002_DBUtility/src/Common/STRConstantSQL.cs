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
    internal static partial class STRConstantSQL
    {
        public static partial class BasePromda
        {
            public static string GetUseSqlString(string dBName)
            {
                return Convert.ToString(dBName);
            }
        }

        public static partial class PromoHelper
        {
            public static string GetUseSqlString(string dBName)
            {
                return Convert.ToString(dBName);
            }
        }
    }
}
