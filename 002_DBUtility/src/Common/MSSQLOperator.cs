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
    internal static partial class MSSQLOperator
    {
        public static DataSet GetDataSet(object connection, string where)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), where);
        }

        public static int NonQuery(object connection, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
        }
    }
}
