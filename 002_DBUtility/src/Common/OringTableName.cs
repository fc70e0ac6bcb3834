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
    internal static partial class OringTableName
    {
        public static readonly string Bns_Sz_PriceClass = "";
        public static readonly string Sz_Cus = "";
    }
}
