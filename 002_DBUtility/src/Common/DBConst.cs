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
    internal static partial class DBConst
    {
        public static readonly int PriceDecimals = 2;
        public static readonly int QtyDecimals = 2;

        public static string CONST_STRING(string dis_Id)
        {
            return Convert.ToString(dis_Id);
        }
    }
}
