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
        /// <summary>Decimal places of prices and amounts (the account setting is not read here: 2).</summary>
        public static readonly int PriceDecimals = 2;
        /// <summary>Decimal places of quantities (the account setting is not read here: 2).</summary>
        public static readonly int QtyDecimals = 2;

        public static string CONST_STRING(string dis_Id)
        {
            return Convert.ToString(dis_Id);
        }
    }
}
