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
    internal static partial class FormatHelper
    {
        public static decimal TypeToDecimal(string value)
        {
            return decimal.TryParse(Convert.ToString(value), out decimal d) ? d : 0;
        }
    }
}
