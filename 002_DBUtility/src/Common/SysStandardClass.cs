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
    internal static partial class SysStandardClass
    {
        public static partial class SBillName
        {
            public static readonly string s_BatchEditGridCard_SDate = "";
        }

        public static partial class SPagePath
        {
            public static readonly string s_rPContractInfo_page = "";
        }

        public static partial class TableName
        {
            public static readonly string s_photo = "";
        }
    }
}
