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
    internal static class Defaults
    {
        public static readonly string Type_ApiDataFill_Deferred = "";
        public static readonly string Type_ApiDataFill_Falsehood = "";
        public static readonly string Type_Cache = "";
        public static readonly string Type_ColorTier = "";
        public static readonly string Type_Deptid = "";
        public static readonly string Type_ErgodicDeletion = "";
        public static readonly string Type_OrderWidthoffset = "";
        public static readonly string Type_Wholinte = "";

        public static class Type_ApiDataFill_Truth
        {
            public static string ToString()
            {
                return "";
            }
        }

        public static class Type_BillCommissioned
        {
            public static object ToString()
            {
                return default(object);
            }
        }

        public static class Type_Observed
        {
            public static string ToString()
            {
                return "";
            }
        }

        public static class Type_Purchase
        {
            public static object ToString()
            {
                return default(object);
            }
        }

        public static class Type_Sale
        {
            public static object ToString()
            {
                return default(object);
            }
        }

        public static class Type_Speed_1
        {
            public static string ToString()
            {
                return "";
            }
        }

        public static class Type_TypeLogErrorCode
        {
            public static string ToString()
            {
                return "";
            }
        }

        public static class Type_WayBillStatus
        {
            public static string ToString()
            {
                return "";
            }
        }
    }
}
