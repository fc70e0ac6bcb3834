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
    internal static partial class BaseInterMethord
    {
        public static void ChangeDataSourceStoreNumber(DBUtility.PhoneInterface.ERPA8Top_98_3 p0, object p1, string storenum)
        {
        }

        public static bool IsOutLineArea(string storenum, string p0)
        {
            return false;
        }
    }
}
