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
    internal static partial class Dtype
    {
        public static readonly string _21_19_5_要货申请 = "";
        public static readonly string _21_19_5_订单审核 = "";
        public static readonly string _21_19_5_采购订单审核比对 = "";
        public static readonly string _21_19_9_GetOrderCallListData = "";
        public static readonly string _21_19_9_Update_18_5_目录同款PO要货申请 = "";
    }
}
