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
    internal static partial class DataBaseManage
    {
        public static int ExecuteSql(object p0, string strSql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), strSql);
        }

        public static DataSet Query(object p0, string strSqlCount)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), strSqlCount);
        }
    }
}
