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
    internal static partial class str_SqlUtilityServerWhere
    {
        public static string SqlUtilityServerWhere_Like(string p0, string keyword, string p1)
        {
            return "";
        }
    }
}
