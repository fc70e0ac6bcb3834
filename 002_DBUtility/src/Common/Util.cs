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
    internal static partial class Util
    {
        public static string OpenSql(string dbName)
        {
            return DbHelperSQL.GetConnectionString(dbName);
        }

        public static char[] ToJson(BRITEVEL.GraspPayData data)
        {
            return new char[0];
        }

        public static partial class Common
        {
            public static int GetNumber(string size)
            {
                return int.TryParse(Convert.ToString(size), out int i) ? i : 0;
            }
        }
    }
}
