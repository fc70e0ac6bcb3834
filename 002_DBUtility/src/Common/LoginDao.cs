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
    internal partial class LoginDao
    {
        public LoginDao()
        {
        }

        public static int ExecuteSql(object connection, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
        }

        public object GetInfo(string dbName)
        {
            return default(object);
        }

        public static string sqlsh(object p0, string sql)
        {
            return "";
        }
    }
}
