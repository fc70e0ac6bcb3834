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
        public static bool CompareInt(this int value, int p0)
        {
            return false;
        }

        public static int ToInt32(this int value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }
    }
}
