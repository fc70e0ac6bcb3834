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
        public static int ExecuteSql(object p0, string sqlstr)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), sqlstr);
        }

        public static DataSet GetList(object p0, string p1)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), p1);
        }
    }
}
