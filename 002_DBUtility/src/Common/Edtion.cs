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
    internal static partial class Edtion
    {
        public static readonly string CheckUserSQL = "";
        public static readonly string DelImieInfoSQLLite = "";
        public static readonly string updateReginSQL = "";
    }
}
