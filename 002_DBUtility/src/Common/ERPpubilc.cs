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
    internal static partial class ERPpubilc
    {
        public static bool FillSqliteTable(DataTable priceTable, string p0, string connectstr)
        {
            return false;
        }

        public static object getNullParamer()
        {
            return default(object);
        }
    }
}
