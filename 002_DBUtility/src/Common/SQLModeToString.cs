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
    internal static partial class SQLModeToString
    {
        public static partial class resultCode0001
        {
            public static readonly string ModeDesc = "";
        }

        public static partial class resultCode0003
        {
            public static readonly string ModeDesc = "";
            public static readonly string ModeValue = "";
        }

        public static partial class resultCode0005
        {
            public static readonly string ModeDesc = "";
        }

        public static partial class resultCode0006
        {
            public static readonly string ModeDesc = "";
        }

        public static partial class resultCode0013
        {
            public static readonly string ModeValue = "";
        }

        public static partial class resultCode0073
        {
            public static readonly string ModeDesc = "";
        }

        public static partial class sqlKeyValue0004
        {
            public static readonly string ModeDesc = "";
        }

        public static partial class sqlKeyValue0008
        {
            public static readonly string ModeDesc = "";
        }

        public static partial class sqlKeyValue0012
        {
            public static readonly string ModeDesc = "";
        }

        public static partial class sqlKeyValue0028
        {
            public static readonly string ModeDesc = "";
        }

        public static partial class sqlKeyValue0039
        {
            public static readonly string ModeDesc = "";
        }

        public static partial class sqlKeyValue0081
        {
            public static readonly string ModeDesc = "";
        }

        public static partial class sqlKeyValue0083
        {
            public static readonly string ModeDesc = "";
        }

        public static partial class sqlKeyValue0084
        {
            public static readonly string ModeDesc = "";
        }
    }
}
