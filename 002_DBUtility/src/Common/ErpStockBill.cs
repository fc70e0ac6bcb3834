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
    internal static partial class ErpStockBill
    {
        public static readonly string StockdeliverybillTableName = "";

        public static partial class MaterialStockdeliverybillFieldNames
        {
            public static readonly string WhcId = "";
            public static readonly string WorkReqID = "";
        }
    }
}
