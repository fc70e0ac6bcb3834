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
    internal static partial class DBEnumType
    {
        public static partial class BillMainType
        {
            public static readonly string 调度单 = "";
        }

        public static partial class MainTableType
        {
            public static readonly string PurchaseDetails = "";
        }

        public static partial class SearchType
        {
            public static readonly string ParentIDEqualTo = "";
        }
    }
}
