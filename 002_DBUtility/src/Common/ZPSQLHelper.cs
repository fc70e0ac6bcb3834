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
    internal static partial class ZPSQLHelper
    {
        public static DataSet GetDataSet(object connection, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql);
        }

        public static DataTable GetObjTableX(object connection, string sql2, DataTable df2)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql2).Tables[0];
        }
    }
}
