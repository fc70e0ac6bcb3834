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
    internal static partial class EnumStock
    {
        public static partial class 单据类型
        {
            public static readonly int 配送 = 0;
        }
    }
}
