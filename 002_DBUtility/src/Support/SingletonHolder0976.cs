// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0976
    {
        public static DataTable Load(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string where) => ((DBUtility.PhoneInterface.ERPA8Top_98_3)phone).GetBillBusineTypeCYList(dbName, where);
    }
}
