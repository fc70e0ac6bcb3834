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
    internal static class GetPTypeStockQtyObject
    {
        public static readonly string N_DataLogicUserID = "";

        public static string GetCustom(object back)
        {
            return "";
        }

        public static string GetString(object back)
        {
            return Convert.ToString(back);
        }

        public static string GetString(object back, object n_DataLogicUserID)
        {
            return "";
        }

        public static string GetType(object back)
        {
            return "";
        }
    }
}
