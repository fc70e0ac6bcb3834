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
    internal static partial class SQLFilterReport
    {
        public static string GetCodeNumber()
        {
            return "";
        }

        public static string GetDelUserPortrayal()
        {
            return "";
        }

        public static string GetUserPortrayal()
        {
            return "";
        }

        public static string GetZtCode()
        {
            return "";
        }

        public static string UpLoadUserPortrayal()
        {
            return "";
        }
    }
}
