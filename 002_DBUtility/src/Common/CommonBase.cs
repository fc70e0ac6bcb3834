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
    internal static partial class CommonBase
    {
        public static string Method_ColExists(string p0, string p1)
        {
            return "";
        }

        public static string Method_DBExists(string tradeHistoryName)
        {
            return "";
        }

        public static string Method_GetDataByPageCommon(string p0, string p1, int pageSize, int page, string sqlWhere)
        {
            return "";
        }

        public static string Method_GetRowCountByCondition(string p0)
        {
            return "";
        }
    }
}
