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
    internal static partial class Public2
    {
        public static DateTime MyParseDateTime(string beginDate)
        {
            return DateTime.TryParse(Convert.ToString(beginDate), out DateTime d) ? d : DateTime.MinValue;
        }
    }
}
