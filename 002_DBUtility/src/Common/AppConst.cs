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
    internal static partial class AppConst
    {
        public static readonly bool IsLmtValue = false;
        public static readonly bool IsOrgCount = false;
        public static readonly bool IsShopCount = false;
        public static readonly string OrclConnString = "";
        public static readonly string OrclFunc_GetCommonDispatchBillStatusList = "";
        public static readonly string OrclFunc_GetDispatchBillStatusList = "";
    }
}
