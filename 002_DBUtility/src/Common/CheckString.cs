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
        public static CheckResult TryDate(string startTime)
        {
            return DateTime.TryParse(startTime, out DateTime d) ? CheckResult.yes : CheckResult.no;
        }

        /// <summary>Whether the text reads as a whole number.</summary>
        public static CheckResult TryInt(string cusid)
        {
            return int.TryParse(cusid, out int i) ? CheckResult.yes : CheckResult.no;
        }

        public enum CheckResult
        {
            no,
            yes
        }
    }
}
