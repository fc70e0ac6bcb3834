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
    internal static partial class GetSaleTopDataPhone
    {
        public static object GetSaleTopFZData(DBUtility.PhoneInterface.ERPA8Top_98_3 p0, string dBNameT, string stypeIdT, string cmmodeT, string loginIDT, string eTypeIDT, string beginDateT, string endDateT, object p1)
        {
            // what this reads or writes is not in the repository: empty answer
            return null;
        }
    }
}
