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
    internal static partial class I18NHelper
    {
        public static string Fmt(string p0, string p1, string p2)
        {
            return "";
        }
    }
}
