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
    internal static partial class CommonDAL
    {
        public static DataTable GetDataList_V3(string querySql)
        {
            return new DataTable();
        }

        public static string GetPageDateStatementBySql(string querySql, string orderBy)
        {
            return "";
        }
    }
}
