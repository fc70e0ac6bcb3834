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
        public static readonly string IsLmtValue = "";
        public static readonly string IsOrgCount = "";
        public static readonly string IsShopCount = "";
        public static readonly string OrclConnString = "";
        public static readonly string OrclFunc_GetCommonDispatchBillStatusList = "";
        public static readonly string OrclFunc_GetDispatchBillStatusList = "";
    }
}
