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
    internal static partial class Ct
    {
        public static string CtCS(string p0, int p1, int p2)
        {
            return p0;
        }
    }
}
