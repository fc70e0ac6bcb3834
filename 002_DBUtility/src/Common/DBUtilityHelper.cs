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
    internal static partial class DBUtilityHelper
    {
        public static string DefConn(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        public static object ExeSelectCostomersNotOrder(StringBuilder sb)
        {
            return default(object);
        }

        public static DataTable ExeWhereConvertDataTable(object connection, string dBName)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), dBName).Tables[0];
        }

        public static string Format(string strSql, object[] objstrfmt)
        {
            return string.Format(strSql, objstrfmt);
        }
    }
}
