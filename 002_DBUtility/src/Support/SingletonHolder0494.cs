// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0494
    {
        public static int Invoke(DBUtility.WEBEditionName.BaseWEBEditionName e, string billNumberId, string etypeId, string dbName) => e.InsertPromotionEtype(billNumberId, etypeId, dbName);
    }
}
