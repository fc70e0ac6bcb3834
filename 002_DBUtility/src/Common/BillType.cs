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
    internal static partial class BillType
    {
        public static readonly string 采购orderID单 = "";
        public static readonly string 采购申请 = "";
        public static readonly string 采购申请单 = "";
        public static readonly string 采购直送验 = "";
        public static readonly string 采购订单 = "";
        public static readonly string 验货申请 = "";
    }
}
