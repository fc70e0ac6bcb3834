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
    internal static partial class ComData
    {
        public static partial class BasicDataSetting
        {
            public static string getValue(string dbName, string p0)
            {
                return Convert.ToString(DbHelperSQL.GetSingle(dbName, p0));
            }
        }
    }
}
