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
    internal static partial class ErpHelperClass
    {
        public static string ERPJoint(string strWhere, string aND_StorageStayTime)
        {
            return string.Concat(strWhere, aND_StorageStayTime);
        }

        public static string ERPJoint(string checkTableSql_, string p0, string checkTableSql_End)
        {
            return string.Concat(checkTableSql_, p0, checkTableSql_End);
        }

        public static string ERPJoint(string whereDate, string aND, string date, string __19)
        {
            return string.Concat(whereDate, aND, date, __19);
        }

        public static string ERPJoint(string strWhere, string p0, string begindate, string aND_EndDate, string enddate, string __19)
        {
            return string.Concat(strWhere, p0, begindate, aND_EndDate, enddate, __19);
        }

        public static bool GetResult(string p0)
        {
            return false;
        }
    }
}
