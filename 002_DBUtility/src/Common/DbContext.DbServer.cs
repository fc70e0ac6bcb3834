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
    internal static partial class DbContext
    {
        public static readonly string DbServerIP = "";
        public static readonly string DbServerUserName = "";
        public static readonly string DbServerUserPWD = "";
    }
}
