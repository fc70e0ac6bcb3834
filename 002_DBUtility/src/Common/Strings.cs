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
    internal static partial class Strings
    {
        public static readonly string Fin1 = "";
        public static readonly string chaxunimage = "";
        public static readonly string dateAnd1 = "";
        public static readonly string dateAnd2 = "";
        public static readonly string ordetype = "";
        public static readonly string ppcbintnamename = "";
        public static readonly string ppcnamename = "";
        public static readonly string ptypeSuffix = "";
        public static readonly string yalt = "";
        public static readonly string yalt1 = "";
    }
}
