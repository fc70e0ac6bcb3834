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
    internal static partial class AHS
    {
        public static RALMEVEL.HashObject.HashObject ADD(string p0, string p1, string p2, RALMEVEL.HashObject.HashObject result)
        {
            return default(RALMEVEL.HashObject.HashObject);
        }

        public static void SET(RALMEVEL.HashObject.HashObject result, string p0, object p1)
        {
        }
    }
}
