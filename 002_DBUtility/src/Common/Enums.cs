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
    internal static partial class Enums
    {
        public static partial class BelratorUserType
        {
            public static readonly int forVisit = 0;
        }

        public static partial class StringOrBool
        {
            public static readonly string False = "";
        }

        public static partial class VisitState
        {
            public static readonly int NoReply = 0;
            public static readonly int Reply = 0;
            public static readonly int submit = 0;
        }

        public static partial class ZeroOrOne
        {
            public static readonly int ExeOne = 0;
            public static readonly int Zero = 0;
        }
    }
}
