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
    internal static partial class SiteFunctionDAL
    {
        public static partial class SiteFunctionClass
        {
            public static bool IsHavePower(DBUtility.PhoneInterface.ReportPhoneInterface p0, string dbName, string loginid)
            {
                return false;
            }
        }
    }
}
