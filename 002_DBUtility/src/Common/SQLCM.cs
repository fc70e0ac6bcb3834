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
    internal static partial class SQLCM
    {
        public static readonly string Sql_GetBtypePage_4 = "";
        public static readonly string Sql_GetBtypeRootPage_3 = "";
        public static readonly string Sql_GetBtypeRootTotal_3 = "";
        public static readonly string Sql_GetBtypeTotal_2 = "";
        public static readonly string Sql_GetHttpPtypeSaleNum_2 = "";
    }
}
