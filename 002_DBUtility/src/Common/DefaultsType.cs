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
        public static readonly string N_Dec_Default_46 = "";
        public static readonly string N_Piciyuliangleix = "";
        public static readonly string Str_Format4 = "";
    }
}
