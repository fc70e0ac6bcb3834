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
    internal static partial class PublicFunc
    {
        public static string FormatDate3(ref DateTime dt, string p0)
        {
            return string.Format(p0);
        }

        public static bool IsEmpty(string aStrDate)
        {
            return string.IsNullOrEmpty(Convert.ToString(aStrDate));
        }

        public static DateTime StrToTime(string strDate)
        {
            return DateTime.TryParse(Convert.ToString(strDate), out DateTime d) ? d : DateTime.MinValue;
        }

        public static bool StrullCompare(string aType, string p0)
        {
            return false;
        }
    }
}
