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
    internal static partial class MyBase
    {
        public static string CheckQXStr(string strC, string strD, string strE, string strB)
        {
            return "";
        }

        public static DataSet GetData(object p0, string strSql)
        {
            return new DataSet();
        }
    }
}
