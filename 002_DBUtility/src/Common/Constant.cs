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
    internal static partial class Constant
    {
        public static readonly string INDEX_FOUR = "";
        public static readonly string INDEX_ONE = "";
        public static readonly string INDEX_THREE = "";
        public static readonly string INDEX_TWO = "";
        public static readonly string INDEX_ZERO = "";
    }
}
