// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder90
    {
        public static bool CheckTable(DBUtility.WEBEditionName.DraviDexV40 obj, string dbName) => obj.UpgradeDBFrom16244To16258(dbName);
    }
}
