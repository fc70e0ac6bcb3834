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
    internal static class CommonMD
    {
        public static class DSToDTClass
        {
            public static DataTable DSToDT(DataSet p0, int p1)
            {
                return new DataTable();
            }
        }

        public static class StringTool
        {
            public static string ParseString(object p0)
            {
                return Convert.ToString(p0);
            }
        }
    }
}
