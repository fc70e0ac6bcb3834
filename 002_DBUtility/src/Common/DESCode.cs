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
    internal static partial class DESCode
    {
        public static partial class Helper
        {
            public static string NullToStr(string selfIDNumber)
            {
                return Convert.ToString(selfIDNumber);
            }
        }
    }
}
