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
    public static class DBUtilityStreamExtensions
    {
        public static string ToSql(this Stream value)
        {
            return Convert.ToString(value);
        }

        public static string ToSql1(this Stream value)
        {
            return Convert.ToString(value);
        }
    }
}
