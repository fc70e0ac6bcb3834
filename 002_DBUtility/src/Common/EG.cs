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
    internal static class EG
    {
        public static class BoolEG
        {
            public static bool TryParse(string rg, string p0)
            {
                return false;
            }
        }

        public static class StrEG
        {
            public static bool ISNULLOREmpty(string starttime)
            {
                return string.IsNullOrEmpty(Convert.ToString(starttime));
            }
        }
    }
}
