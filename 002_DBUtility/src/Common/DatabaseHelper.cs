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
    internal static partial class DatabaseHelper
    {
        public static DataSet ExecuteDataSet(string dBName, string strWhere)
        {
            return DbHelperSQL.Query(dBName, strWhere);
        }

        public static int ExecuteNonQuery(string dBName, string sl)
        {
            return DbHelperSQL.ExecuteSql(dBName, sl);
        }

        public static object ExecuteScalar(string dBName, string strWhere1)
        {
            return DbHelperSQL.GetSingle(dBName, strWhere1);
        }
    }
}
