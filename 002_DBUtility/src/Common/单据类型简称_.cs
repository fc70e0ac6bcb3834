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
    internal static partial class 单据类型简称_
    {
        public static readonly string 拆装单 = "";
        public static readonly string 盘点单 = "";
        public static readonly string 调拨单 = "";
    }
}
