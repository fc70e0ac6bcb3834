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
    internal static partial class ConstUtility
    {
        public static readonly string BILLID = "";
        public static readonly string BILLS = "";
        public static readonly string BILLS_2 = "";
        public static readonly string BILLS_SEMI = "";
        public static readonly string DispatchBillType = "";
        public static readonly string DispatchBillType_Half = "";
        public static readonly string DispatchBillType_MID = "";
        public static readonly string DispatchBillType_SEMI = "";
        public const int FIVE_INT = 5;
        public const int ONE_INT = 1;
        public static readonly string SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYCOUNT = "";
        public static readonly string SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYLIST = "";
        public static readonly string SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYLIST_WHERE2 = "";
        public static readonly string SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYPAGE = "";
        public static readonly string SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYPAGE_WHERE1 = "";
        public static readonly string SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYPAGE_WHERE2 = "";
        public static readonly string SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYPAGE_WHERE3 = "";
        public static readonly string SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYPAGE_WHERE4 = "";
        public static readonly string SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYPAGE_WHERE5 = "";
        public static readonly string SQL_WEBEDITION_98_3_CARLOADPOINTUNLOAD_BTYPE_SUMMARYPAGE_WHERE6 = "";
        public static readonly string SQL_WEBEDITION_98_3_QUREYALLLODE = "";
        public static readonly string SQL_WEBEDITION_98_3_QUREYBELRATORCARLODBILLPATH = "";
        public static readonly string SQL_WEBEDITION_98_3_QUREYBELRATORCARLODBILLPATH_WHERE2 = "";
        public static readonly string SQL_WEBEDITION_98_3_QUREYBELRATORCARLODBILLPATH_WHERE3 = "";
        public const int TEN_INT = 10;
    }
}
