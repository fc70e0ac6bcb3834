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
    internal static partial class ucOrUIUplaodPgSetSql
    {
        public static string getDetailDispatchBillList_0016_100_010_SQL()
        {
            return "";
        }

        public static string getDetailDispatchPtypeListGetD_0016_100_010_SQL()
        {
            return "";
        }

        public static string getDetailDispatchPtypeList_0016_100_010_SQL()
        {
            return "";
        }
    }
}
