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
    internal static partial class StrHelper
    {
        public static string Combination(string sWhere, string ixverixMaxNumber)
        {
            return "";
        }

        public static string GetSALLFalse(string sWhere)
        {
            return "";
        }

        public static string SplitString(object p0, string p1, string findBase_Type_Count, string p2)
        {
            return "";
        }

        public static string SqlAnd(string p0, string strWhere)
        {
            return "";
        }

        public static bool StrCompare(string ixverixMaxNumber)
        {
            return false;
        }
    }
}
