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
    internal static partial class EG
    {
        public static partial class BoolEG
        {
            public static bool TryParse(string rg, string p0)
            {
                return false;
            }
        }

        public static partial class StrEG
        {
            public static bool ISNULLOREmpty(string starttime)
            {
                return string.IsNullOrEmpty(Convert.ToString(starttime));
            }
        }
    }
}
