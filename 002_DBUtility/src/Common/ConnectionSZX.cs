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
    internal static partial class ConnectionSZX
    {
        public static string GetConnectionString(Type p0, string p1, string dBName, Type type)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(dBName, p1));
        }
    }
}
