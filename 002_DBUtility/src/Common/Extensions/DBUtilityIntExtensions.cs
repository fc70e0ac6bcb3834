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
    public static class DBUtilityIntExtensions
    {
        /// <summary>Whether the value is greater than p0 (e.g. affected rows above 0).</summary>
        public static bool CompareInt(this int value, int p0)
        {
            return value > p0;
        }

        public static int ToInt32(this int value)
        {
            return value;
        }
    }
}
