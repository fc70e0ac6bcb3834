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
    internal static partial class StypeID
    {
        public static readonly string _1750_商品采购验货明细账 = "";
        public static readonly string _1754_现流采购退补单 = "";
        public static readonly string _1755_全球蓝采购退补单 = "";
    }
}
