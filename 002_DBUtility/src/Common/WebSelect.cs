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
    internal static partial class WebSelect
    {
        public static object BtpyeGetTreeType(string sTypeID, string p0, string p1)
        {
            return default(object);
        }

        public static object GetBtypeTreeType(string business_ID, int p0)
        {
            return default(object);
        }
    }
}
