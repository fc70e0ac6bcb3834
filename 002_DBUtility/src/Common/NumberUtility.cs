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
    internal static partial class NumberUtility
    {
        public static bool IsInt(string areaID)
        {
            return decimal.TryParse(Convert.ToString(areaID), out decimal d);
        }

        public static bool IsInteger(string beginVisitOfMonth)
        {
            return decimal.TryParse(Convert.ToString(beginVisitOfMonth), out decimal d);
        }
    }
}
