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
    internal static partial class SQLMenu
    {
        public static readonly string Int204448 = "";
        public static readonly string Int204456 = "";
        public static readonly string Int204460 = "";
        public static readonly string Int204464 = "";
        public static readonly string Int204468 = "";
        public static readonly string Int204476 = "";
        public static readonly string Int204480 = "";
        public static readonly string Int204484 = "";
        public static readonly string Table204452 = "";
        public static readonly string Table204472 = "";
        public static readonly string Table204488 = "";
    }
}
