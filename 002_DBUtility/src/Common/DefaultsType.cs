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
    internal static partial class DefaultsType
    {
        public static readonly decimal N_Dec_Default_46 = 1;
        public static readonly int N_Piciyuliangleix = 0;
        public static readonly string Str_Format4 = "";
    }
}
