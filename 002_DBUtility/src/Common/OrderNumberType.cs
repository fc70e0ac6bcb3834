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
    internal static partial class OrderNumberType
    {
        public static readonly int BType = 0;
        public static readonly int ESCM = 0;
        public static readonly int SupplyID = 0;
    }
}
