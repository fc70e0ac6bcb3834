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
    internal static partial class EnumStockState
    {
        public static partial class 配送中心公司单据状态
        {
            public static readonly int 已配货 = 0;
            public static readonly int 配货出库 = 0;
        }
    }
}
