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
    internal static class GetSaleTopDataPhone
    {
        public static object GetSaleTopFZData(DBUtility.PhoneInterface.ERPA8Top_98_3 p0, object dBNameT, object stypeIdT, object cmmodeT, object loginIDT, object eTypeIDT, object beginDateT, object endDateT, object p1)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(dBNameT), Convert.ToString(p1));
        }
    }
}
