// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder772
    {
        public static DataTable LoadPage(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string where, int pageIndex) => ((DBUtility.PhoneInterface.ERPA8Top_98_3)phone).GetStypePTypeUnitCYList(dbName, where, pageIndex);
    }
}
