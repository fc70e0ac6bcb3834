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
    internal static class HexFormats
    {
        public static object PadLeft(object p0, object p1, char p2)
        {
            return default(object);
        }
    }
}
