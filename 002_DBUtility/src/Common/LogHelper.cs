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
    internal static partial class LogHelper
    {
        public static void LogInfo(string p0, string[] p1)
        {
        }

        public static void WriteLog(string p0)
        {
        }

        public static void WriteTxtLog(string p0)
        {
        }
    }
}
