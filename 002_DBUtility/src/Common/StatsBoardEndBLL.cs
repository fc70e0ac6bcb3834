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
    internal static partial class StatsBoardEndBLL
    {
        public static string GetStatsBoardOfSaleReportOfSupplier(DBUtility.PhoneInterface.ERPA8Top_98_3 p0, string sNum, object p1, object p2, string account)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }
    }
}
