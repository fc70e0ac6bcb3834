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
    internal static partial class CommonSQLParameterSet
    {
        public static readonly string sqlLocalMachineCode = "";
        public static readonly string sqlPhone = "";
        public static readonly string sqlStockCode = "";
        public static readonly string sqlStockDay = "";
        public static readonly string sqlStockDeliveryCode = "";
        public static readonly string sqlUserCode = "";
        public static readonly string sqlWorkType = "";
    }
}
