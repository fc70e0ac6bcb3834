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
    internal static partial class NecessaryForGoods
    {
        public static readonly int 型号 = 0;
        public static readonly int 尾款 = 0;
        public static readonly int 系统条码 = 0;
        public static readonly int 编号 = 0;
        public static readonly int 采购员 = 0;
        public static readonly int 首款 = 0;
    }
}
