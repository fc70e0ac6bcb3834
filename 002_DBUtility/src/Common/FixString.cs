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
    internal static partial class FixString
    {
        public static readonly string AND = "";
        public static readonly string BillDate = "";
        public static readonly string FIX_GE = "";
        public static readonly string OperID = "";
        public static readonly string SQL_GetStatsBoardOfETypeSaleReport = "";
        public static readonly string Shop = "";
        public static readonly string spShopKey = "";
    }
}
