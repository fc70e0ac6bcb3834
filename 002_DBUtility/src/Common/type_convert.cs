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
    internal static partial class type_convert
    {
        public static DateTime ParseDate(string date)
        {
            return DateTime.TryParse(Convert.ToString(date), out DateTime d) ? d : DateTime.MinValue;
        }
    }
}
