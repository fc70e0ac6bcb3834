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
        public static int Execute(object p0, string p1)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), p1);
        }

        public static DataTable Query(object p0, string returnString)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), returnString).Tables[0];
        }
    }
}
