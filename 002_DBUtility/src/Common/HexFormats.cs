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
    internal static partial class HexFormats
    {
        public static string PadLeft(string p0, int p1, char p2)
        {
            return "";
        }
    }
}
