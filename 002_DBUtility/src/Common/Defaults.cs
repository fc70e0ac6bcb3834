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
    internal static partial class Defaults
    {
        public static readonly string Type_ApiDataFill_Deferred = "";
        public static readonly int Type_ApiDataFill_Falsehood = 0;
        public static readonly string Type_ApiDataFill_Truth = "";
        public static readonly string Type_BillCommissioned = "";
        public static readonly string Type_Cache = "";
        public static readonly string Type_ColorTier = "";
        public static readonly string Type_Deptid = "";
        public static readonly string Type_ErgodicDeletion = "";
        public static readonly string Type_Observed = "";
        public static readonly string Type_OrderWidthoffset = "";
        public static readonly string Type_Purchase = "";
        public static readonly string Type_Sale = "";
        public static readonly string Type_Speed_1 = "";
        public static readonly string Type_TypeLogErrorCode = "";
        public static readonly string Type_WayBillStatus = "";
        public static readonly string Type_Wholinte = "";
    }
}
