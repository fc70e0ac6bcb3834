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
    internal static partial class CheckString
    {
        public static object TryDate(string startTime)
        {
            return default(object);
        }

        public static int TryInt(string cusid)
        {
            return int.TryParse(Convert.ToString(cusid), out int i) ? i : 0;
        }

        public static partial class CheckResult
        {
            public static readonly string yes = "";
        }
    }
}
