// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder104
    {
        public static int Invoke(DBUtility.WEBEditionName.BaseWEBEditionName edition, string billNumberId, string dbName, string billType, string userId) => System.Convert.ToInt32(DBUtility.WEBEditionName.WebEditionDataAccess.GetPromoType(billNumberId, dbName, billType, userId));
    }
}
