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
    internal static class BaseCollecTablesName
    {
        public static class DayReport
        {
            public static string GetCode4CollecID(string account)
            {
                return "";
            }
        }

        public static class StockBillFlow
        {
            public static object GetSaveCode(string account)
            {
                return default(object);
            }
        }

        public static class WxCgBillFlow
        {
            public static object GetSaveCode(string account)
            {
                return default(object);
            }
        }

        public static class WxZysbUnChkBill
        {
            public static object GetSaveCode(string account)
            {
                return default(object);
            }
        }
    }
}
