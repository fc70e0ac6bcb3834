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
    internal static partial class CommonMethods
    {
        public static string[] GetAccordingDBToConn(DBUtility.WEBEditionName.ERPA8Top_98_3 p0, string dBName)
        {
            return new string[0];
        }
    }
}
