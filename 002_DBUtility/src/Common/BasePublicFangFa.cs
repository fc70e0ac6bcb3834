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
    internal static partial class BasePublicFangFa
    {
        public static partial class cSQLHelper
        {
            public static DataSet Query(object connection, string sql)
            {
                return DbHelperSQL.Query(Convert.ToString(connection), sql);
            }
        }
    }
}
