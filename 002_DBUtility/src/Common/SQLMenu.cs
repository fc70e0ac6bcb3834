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
    /// <summary>Numbers of the statement menu (hidden table: read as 0).</summary>
    internal static partial class SQLMenu
    {
        public static readonly int Int204448 = 0;
        public static readonly int Int204456 = 0;
        public static readonly int Int204460 = 0;
        public static readonly int Int204464 = 0;
        public static readonly int Int204468 = 0;
        public static readonly int Int204476 = 0;
        public static readonly int Int204480 = 0;
        public static readonly int Int204484 = 0;
        public static readonly string Table204452 = "";
        public static readonly string Table204472 = "";
        public static readonly string Table204488 = "";
    }
}
