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
    internal static partial class MSSList
    {
        public static int SelectCount(string dBName, string p0)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(dBName, p0));
        }

        public static int SelectSqlCount(string dBName, string condition12)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(dBName, condition12));
        }

        public static DataTable SelectSqlData(string dBName, string condition13)
        {
            return DbHelperSQL.Query(dBName, condition13).Tables[0];
        }
    }
}
