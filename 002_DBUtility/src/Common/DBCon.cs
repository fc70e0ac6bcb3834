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
    internal static partial class DBCon
    {
        public static DbHelperSQL GetDBHelper(string dBName)
        {
            return new DbHelperSQL(dBName);
        }

        /// <summary>The current date and time, as the statements stamp their rows.</summary>
        public static DateTime GetDate()
        {
            return DateTime.Now;
        }
    }
}
