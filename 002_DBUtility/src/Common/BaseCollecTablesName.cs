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
    internal static partial class BaseCollecTablesName
    {
        public static partial class DayReport
        {
            public static string GetCode4CollecID(string account)
            {
                return "";
            }
        }

        public static partial class StockBillFlow
        {
            public static string GetSaveCode(string account)
            {
                return "";
            }
        }

        public static partial class WxCgBillFlow
        {
            public static string GetSaveCode(string account)
            {
                return "";
            }
        }

        public static partial class WxZysbUnChkBill
        {
            public static string GetSaveCode(string account)
            {
                return "";
            }
        }
    }
}
