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
    internal static partial class sqlDAL
    {
        public static int ExecuteSql(object connection, string sqlstr)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sqlstr);
        }

        public static DataSet GetList(object connection, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql);
        }
    }
}
