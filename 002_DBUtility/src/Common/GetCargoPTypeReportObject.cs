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
    internal static class GetCargoPTypeReportObject
    {
        public static string GetGoods(object back)
        {
            return "";
        }

        public static object GetGoodsIds(object back)
        {
            return default(object);
        }

        public static int GetPageNo(object back)
        {
            return 0;
        }

        public static int GetPageSize(object back)
        {
            return 0;
        }

        public static string GetString(object back)
        {
            return Convert.ToString(back);
        }

        public static string GetType(object back)
        {
            return "";
        }
    }
}
