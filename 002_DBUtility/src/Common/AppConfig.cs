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
    internal static partial class AppConfig
    {
        public static readonly string TimeFormat = "";

        public static string GetPhoneSqlFile(string p0)
        {
            return "";
        }

        public static string GetPhoneSqlFile(string p0, string sWhere)
        {
            return "";
        }

        public static string GetPhoneSqlFile(string p0, string strWhere, string p1)
        {
            return "";
        }
    }
}
