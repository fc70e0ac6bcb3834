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
    internal static partial class InOrOutHelper
    {
        public static string GetStockHasQtyCargoListSql()
        {
            return "";
        }

        public static string GetStockHasQtyDetailWhereSql()
        {
            return "";
        }

        public static object Unitweightdispatcher(Model.JsonClass.BillHeadGetPTypeBySerialRootObject m)
        {
            return default(object);
        }
    }
}
