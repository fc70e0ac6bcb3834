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
    internal static partial class util
    {
        public static partial class PD
        {
            public static bool IsNumeric(string p0, bool p1)
            {
                return decimal.TryParse(Convert.ToString(p0), out decimal d);
            }
        }
    }
}
