// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token118
    {
        internal static bool Check(DBUtility.PhoneInterface.ERPA8Top_98_3 obj, string dbName, string typeid, string maxNumber) => obj.Belrator_MDVipCard_BasicInfoData_FillSqlite(dbName, typeid, maxNumber);
    }
}
