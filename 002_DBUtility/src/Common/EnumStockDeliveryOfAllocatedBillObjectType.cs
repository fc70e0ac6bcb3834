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
    internal static partial class EnumStockDeliveryOfAllocatedBillObjectType
    {
        public static partial class 已配未发票的单据
        {
            public static readonly int 已配已发 = 0;
            public static readonly int 已配未发 = 0;
            public static readonly int 已配未发票 = 0;
        }
    }
}
