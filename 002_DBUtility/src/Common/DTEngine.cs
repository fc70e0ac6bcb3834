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
    internal static partial class DTEngine
    {
        public static partial class StrHelper
        {
            public static bool IsInteger(string beginVisitOfMonth)
            {
                return decimal.TryParse(Convert.ToString(beginVisitOfMonth), out decimal d);
            }
        }
    }
}
