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
    internal static partial class A8DBNameReplace
    {
        public static object Value(string dBName, string p0, string sql)
        {
            return DbHelperSQL.GetSingle(dBName, sql);
        }
    }
}
