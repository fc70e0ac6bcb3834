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
    internal static partial class NoFunPage
    {
        public static string GetPagingRownumberSQL(string strSQL, int pagesize, int page, string p0, out int p1)
        {
            p1 = 0;
            return "";
        }
    }
}
