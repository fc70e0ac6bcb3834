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
    internal static class GetPTypeStockCargoQtyObject
    {
        public static object GetBillID(object model)
        {
            return default(object);
        }

        public static string GetCargoCode(object model)
        {
            return "";
        }

        public static string GetGoodsCode(object model)
        {
            return "";
        }

        public static string GetString(object model)
        {
            return Convert.ToString(model);
        }

        public static string GetWhere(object model)
        {
            return "";
        }
    }
}
