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
    internal static partial class SupportFunctionManager
    {
        public static string Select(string p0, string p1, string kwhere)
        {
            return "";
        }

        public static string Select(string p0, string p1, string kwhere, string setMeeting)
        {
            return "";
        }
    }
}
