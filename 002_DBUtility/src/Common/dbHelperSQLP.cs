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
    internal static partial class dbHelperSQLP
    {
        public static int ExecuteSql(string dBName, string sql)
        {
            return DbHelperSQL.ExecuteSql(dBName, sql);
        }

        public static DataSet Query(string dBName, string sql)
        {
            return DbHelperSQL.Query(dBName, sql);
        }
    }
}
