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
    internal static class SP
    {
        public static object SP_Get_Sys_OrderReport_ByjSalerQty(object userID, string bClassName, string kClassName, string dClassName, string eClassName, int aNum, string sClassName, object key, object queryType)
        {
            return default(object);
        }

        public static object SP_Get_Sys_OrderReport_ByjSalerRat(object userID, object queryType, string p0, string p1)
        {
            return default(object);
        }
    }
}
