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
    internal static partial class SqlDataDeal
    {
        public static object RequestTxt(string fullname)
        {
            return default(object);
        }

        public static string SqlTxt(string typeID)
        {
            return "";
        }
    }
}
