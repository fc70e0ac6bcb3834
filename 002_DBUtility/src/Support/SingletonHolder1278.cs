// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1278
    {
        public static int Invoke(DBUtility.WEBEditionName.DraviDexV40 e, string billNumberId, string ptypeId, string price, string dbName) => e.InsertPromotionPtype(billNumberId, ptypeId, price, dbName);
    }
}
