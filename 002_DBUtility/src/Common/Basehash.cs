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
    internal static partial class Basehash
    {
        public static string md5(string p0)
        {
            return "";
        }

        public static string md5(string cusercode, string virtualname, string p0)
        {
            return "";
        }
    }
}
