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
    internal static partial class BaseTool
    {
        /// <summary>The current date and time.</summary>
        public static DateTime GetServerTime()
        {
            return DateTime.Now;
        }
    }
}
