// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder502
    {
        public static bool Invoke(DBUtility.WEBEditionName.BaseWEBEditionName edition, string billNumberId, string dbName, string billType, string userId) => DBUtility.WEBEditionName.WebEditionDataAccess.IsPromotionsXT(billNumberId, dbName, billType, userId);
    }
}
