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
    internal static partial class DispatchType
    {
        public static readonly string INVENTORY = "";
        public static readonly string SaleOut = "";
        public static readonly string SaleReceive = "";
    }
}
