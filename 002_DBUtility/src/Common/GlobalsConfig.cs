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
    internal static partial class GlobalsConfig
    {
        public static readonly string DefaultProductSdfTable = "";
        public const int IntZero = 0;
        public static readonly string SpanClass = "";
    }
}
