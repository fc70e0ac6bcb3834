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
    public static class DBUtilityStringExtensions3
    {
        public static string ConvertTo(this string value)
        {
            return Convert.ToString(value);
        }
    }
}
