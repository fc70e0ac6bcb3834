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
        /// <summary>The text of the embedded statement; "" when the resource is not there.</summary>
        public static string ToSql(this Stream value)
        {
            if (value == null)
            {
                return "";
            }
            using (StreamReader reader = new StreamReader(value, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>The text of the embedded statement; "" when the resource is not there.</summary>
        public static string ToSql1(this Stream value)
        {
            if (value == null)
            {
                return "";
            }
            using (StreamReader reader = new StreamReader(value, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
