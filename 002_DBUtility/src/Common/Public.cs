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
    internal static partial class Public
    {
        public static readonly string ProjectData = "";

        public static DataTable GetUserData(int p0, string p1)
        {
            return new DataTable();
        }

        public static object GetValueFromDataRow(DataRow p0, object c_ishighmodle, string p1)
        {
            return default(object);
        }

        public static string getCon(string dBName)
        {
            return "";
        }
    }
}
