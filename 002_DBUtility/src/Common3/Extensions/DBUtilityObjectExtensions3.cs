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
    public static class DBUtilityObjectExtensions3
    {
        public static double ConvertTo(this object value)
        {
            return double.TryParse(Convert.ToString(value), out double d) ? d : 0;
        }
    }
}
