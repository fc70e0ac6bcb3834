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
    internal static partial class DB
    {
        public static DataTable GetDataTable(object p0, int p1)
        {
            return new DataTable();
        }

        public static object GetSqlStr(string dBName)
        {
            return default(object);
        }
    }
}
