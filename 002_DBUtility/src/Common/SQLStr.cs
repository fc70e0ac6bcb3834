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
    internal static partial class SQLStr
    {
        public static char AutoCheckInPersonList(string sqlWhere, int p0, int p1)
        {
            return default(char);
        }

        public static bool IntersectionorNo(string rg, string p0)
        {
            return false;
        }

        public static string Str_Combination(string ltj, string p0, string employee, string p1)
        {
            return "";
        }
    }
}
