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
    internal static partial class EnumNameFromFunName
    {
        public static string EnumNameFromFunNameValue(string p0, object p1)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(p0, Convert.ToString(p1)));
        }
    }
}
