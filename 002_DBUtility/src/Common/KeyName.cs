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
    internal static partial class KeyName
    {
        public static partial class DataTableKey
        {
            public static readonly string ListName = "";
            public static readonly string TblName = "";
            public static readonly string TblPageCount = "";
            public static readonly string TblRecordCount = "";
        }
    }
}
