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
    internal static partial class SysParameter
    {
        public static object GetValue(string dbName, string p0, string sql)
        {
            return DbHelperSQL.GetSingle(dbName, sql);
        }
    }
}
