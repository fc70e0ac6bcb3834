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
    internal static partial class BaseHelper
    {
        public static DataTable GetDataTable(object connection, string cmd2, object uampTimeOutCome)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), cmd2).Tables[0];
        }

        public static DataTable GetDataTableAddInfo(object connection, string fullCmd, object uampTimeOutCome, Dictionary<string, object> addInfo)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), fullCmd).Tables[0];
        }

        public static string Parse2(DataRow p0, string p1)
        {
            return "";
        }
    }
}
