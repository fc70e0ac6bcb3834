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
    internal static partial class SqlResource
    {
        public static partial class ResourceManager
        {
            public static string GetString(string value)
            {
                return Convert.ToString(value);
            }
        }
    }
}
