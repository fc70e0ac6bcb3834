// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using DBUtility.WEBEditionName;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Support
{
    public class StaticHolder085
    {
        public static decimal GetBalance(BasePhoneInterface p, string dbName, string beginDate, string customerId, string select) => ((DBUtility.PhoneInterface.ERPA8Top_98_3)p).GetZENMEFENBeforeData(dbName, beginDate, customerId, select);
    }
}
