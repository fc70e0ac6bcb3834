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
    internal static partial class SP
    {
        public static string SP_Get_Sys_OrderReport_ByjSalerQty(string userID, string bClassName, string kClassName, string dClassName, string eClassName, int aNum, string sClassName, string key, string queryType)
        {
            // the statement is not in the repository: empty answer
            return "";
        }

        public static string SP_Get_Sys_OrderReport_ByjSalerRat(string userID, string queryType, string p0, string p1)
        {
            // the statement is not in the repository: empty answer
            return "";
        }
    }
}
