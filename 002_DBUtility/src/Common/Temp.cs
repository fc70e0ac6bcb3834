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
    internal static partial class Temp
    {
        public static readonly string SQL_142 = "";
        public static readonly string SQL_189262 = "";
        public static readonly string SQL_235929 = "";
        public static readonly string SQL_3519996 = "";
        public static readonly string SQL_396744 = "";
        public static readonly string SQL_415919 = "";
        public static readonly string SQL_419243 = "";
        public static readonly string SQL_419406 = "";
        public static readonly string SQL_419928 = "";
        public static readonly string SQL_420268 = "";
        public static readonly string SQL_63 = "";
        public static readonly string SQL_64 = "";
        public static readonly string SQL_65 = "";
        public static readonly string SQL_66 = "";
        public static readonly string SQL_67 = "";
        public static readonly string SQL_68 = "";
        public static readonly string SQL_69 = "";
        public static readonly string SQL_70 = "";
        public static readonly string SQL_71 = "";
        public static readonly string SQL_72 = "";
        public static readonly string SQL_73 = "";
        public static readonly string SQL_74 = "";
        public static readonly string SQL_75 = "";
        public static readonly string SQL_76 = "";
        public static readonly string SQL_77 = "";
        public static readonly string SQL_78 = "";
        public static readonly string SQL_79 = "";
        public static readonly string SQL_80 = "";
    }
}
