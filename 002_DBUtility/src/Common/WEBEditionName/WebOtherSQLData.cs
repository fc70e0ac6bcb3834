using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.WEBEditionName
{
    internal static partial class WebOtherSQLData
    {
        public static partial class GetWebOtherSQLData
        {
            public static DataTable ReturnDt(string p0, int p1)
            {
                return new DataTable();
            }
        }
    }
}
