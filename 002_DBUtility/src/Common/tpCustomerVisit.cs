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
    internal static partial class tpCustomerVisit
    {
        public static partial class tpCommonShare
        {
            public static string GetSqlStrCustomerData(string loginid, string p0)
            {
                return "";
            }
        }
    }
}
