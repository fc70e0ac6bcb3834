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
    public static class DBUtilityStringbuilderExtensions
    {
        public static string ToStr(this StringBuilder value)
        {
            return Convert.ToString(value);
        }
    }
}
