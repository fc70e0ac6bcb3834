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
    internal static partial class Commons
    {
        public static partial class Judge
        {
            public static bool IsInstr(string limitType, string w0_12_WLT)
            {
                return false;
            }
        }
    }
}
