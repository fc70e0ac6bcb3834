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
    internal static partial class DBEdition
    {
        public static string DBChannelWhere(string p0, string p1)
        {
            return "";
        }

        public static string ExchangeTime(DateTime now)
        {
            return "";
        }
    }
}
