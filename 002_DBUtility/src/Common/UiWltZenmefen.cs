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
    internal static partial class UiWltZenmefen
    {
        public static string getCountComponsidZENMEFEN_0070_10011_SQL(string parID)
        {
            return "";
        }

        public static string getCountComponsidZenmefen_0070_10011_SQL(string parID)
        {
            return "";
        }
    }
}
