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
    internal static partial class SQLNo
    {
        public static readonly string Sql1165570 = "";
        public static readonly string Sql1166599 = "";
        public static readonly string Sql1172391 = "";
        public static readonly string Sql27686 = "";
        public static readonly string Sql3401038 = "";
        public static readonly string Sql3401694 = "";
        public static readonly string Sql3401876 = "";
        public static readonly string Sql3402282 = "";
        public static readonly string Sql38955 = "";
        public static readonly string Sql38968 = "";
    }
}
