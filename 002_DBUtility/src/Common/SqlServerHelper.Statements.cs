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
    internal static partial class SqlServerHelper
    {
        public static readonly string SqlAddressResolution = "";
        public static readonly string SqlAddressResolution2 = "";
        public static readonly string SqlAddressResolution3 = "";
        public static readonly string SqlAddressResolution4 = "";
        public static readonly string SqlAddressResolution5 = "";
        public static readonly string SqlAddressResolution6 = "";
        public static readonly string SqlDraviDex = "";
        public static readonly string SqlDraviDex2 = "";
        public static readonly string SqlGetCustomersTreeListRALMEVEL = "";
        public static readonly string SqlGetCustomersTreeListRALMEVEL2 = "";
        public static readonly string SqlInsertBtypeLocation = "";
        public static readonly string SqlInsertBtypeLocation2 = "";
        public static readonly string SqlInsertBtypeLocation3 = "";
        public static readonly string SqlInsertBtypeLocation4 = "";
        public static readonly string SqlInsertBtypeLocation5 = "";
        public static readonly string SqlUPDATEBtypeLocation2 = "";
        public static readonly string SqlUPDATEBtypeLocation3 = "";
        public static readonly string SqlUPDATEBtypeLocation4 = "";
        public static readonly string SqlUPDATEBtypeLocation5 = "";
        public static readonly string SqlUPDATEBtypeLocation6 = "";
        public static readonly string SqlUpdateBtype = "";
        public static readonly string SqlUpdateBtype2 = "";
        public static readonly string SqlUpdateBtype3 = "";
        public static readonly string SqlUpdateBtype4 = "";
        public static readonly string SqlUpdateBtype5 = "";

        public static int ExecuteNonQuery(object p0, string sqlStr)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), sqlStr);
        }

        public static object ExecuteScalar(object p0, string sqlStrSelect)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(p0), sqlStrSelect);
        }

        public static string QuerySingle(object p0, string strWhere, CommandType p1)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(Convert.ToString(p0), strWhere));
        }
    }
}
