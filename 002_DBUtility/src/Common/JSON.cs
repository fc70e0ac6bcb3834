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
    internal static partial class JSON
    {
        public static string GetValueNoErr(object p0, string p1)
        {
            return "";
        }

        public static string SerializeNoErr(object model)
        {
            return "";
        }
    }
}
