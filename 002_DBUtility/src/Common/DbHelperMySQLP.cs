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
    internal static partial class DbHelperMySQLP
    {
        public static int ExecuteSql(object p0, string p1)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), p1);
        }

        public static object GetSingle(object p0, string strSql)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(p0), strSql);
        }

        public static DataTable Query(object p0, string p1)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), p1).Tables[0];
        }
    }
}
