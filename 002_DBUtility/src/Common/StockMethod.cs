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
    internal static partial class StockMethod
    {
        public static string GetAllSupplierStoreInSql(DBUtility.PhoneInterface.ERPA8Top_98_3 p0, string sNum, string p1, string p2, string storenum)
        {
            return "";
        }

        public static string sqlStr(string storeNum, object p0)
        {
            return "";
        }
    }
}
