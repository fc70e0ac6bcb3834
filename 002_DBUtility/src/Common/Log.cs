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
    internal static partial class Log
    {
        public static void Error(string p0)
        {
        }

        public static string GetD(string strSql, object[] pas)
        {
            return "";
        }

        public static int IsNum(string userID)
        {
            return int.TryParse(Convert.ToString(userID), out int i) ? 1 : 0;
        }

        public static void WriteLog(string p0)
        {
        }
    }
}
