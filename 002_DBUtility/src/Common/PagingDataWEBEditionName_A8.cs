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
    internal static partial class PagingDataWEBEditionName_A8
    {
        public static string GetSqlString(int p0, string p1, string p2)
        {
            return "";
        }

        public static string GetSqlWhereString(int p0, string p1)
        {
            return "";
        }
    }
}
