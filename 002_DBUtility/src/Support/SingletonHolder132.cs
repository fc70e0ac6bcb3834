// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder132
    {
        public static int Invoke(DBUtility.WEBEditionName.BaseWEBEditionName e, string billNumberId, string btypeId, string dbName) => e.InsertPromotionBtype(billNumberId, btypeId, dbName);
    }
}
