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
    internal static partial class BaseBusinessLogic
    {
        public static int Execute(object connection, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
        }

        public static DataTable Query(object connection, string returnString, params SqlParameter[] parameters)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), returnString, parameters).Tables[0];
        }
    }
}
