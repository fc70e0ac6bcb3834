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
    internal static partial class WebStaticResources
    {
        public static partial class Resource
        {
            public static readonly string ERPA8Sales_CustomerQTDDATETIMEFIELD = "";
            public static readonly string ERPA8Sales_CustomerQTDReceiptAuditFilter = "";
            public static readonly string ERPA8Sales_CustomerQTDReceiptLedgerFilter = "";
            public static readonly string ERPA8Top_98_3 = "";
            public static readonly string ERPA8Top_98_6 = "";
        }
    }
}
