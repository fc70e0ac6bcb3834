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
        public static DataTable GetDataTable(object p0, string cmd2, object uampTimeOutCome)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), cmd2).Tables[0];
        }

        public static DataTable GetDataTableAddInfo(object p0, string fullCmd, object uampTimeOutCome, Dictionary<string, object> addInfo)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), fullCmd).Tables[0];
        }

        public static string Parse2(DataRow p0, string p1)
        {
            return "";
        }
    }
}
