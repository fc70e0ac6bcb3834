// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1118
    {
        public static DataTable LoadPage(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string where, int pageIndex) => ((DBUtility.PhoneInterface.ERPA8Top_98_3)phone).GetPTypeUnitCYList(dbName, where, pageIndex);
    }
}
