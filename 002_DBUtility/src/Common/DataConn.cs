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
    internal static partial class DataConn
    {
        public static string GetCon(string dbName)
        {
            return DbHelperSQL.GetConnectionString(dbName);
        }

        public static string GetStringByNum(int i, int p0)
        {
            return "";
        }
    }
}
