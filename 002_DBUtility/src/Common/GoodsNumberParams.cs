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
    internal static partial class GoodsNumberParams
    {
        public static string GetString(string goodsNumberParams)
        {
            return Convert.ToString(goodsNumberParams);
        }
    }
}
