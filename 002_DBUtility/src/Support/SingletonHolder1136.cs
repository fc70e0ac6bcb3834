// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1136
    {
        public static bool CheckTable(DBUtility.WEBEditionName.DraviDexV40 obj, string dbName) => obj.UpgradeDBFrom17242To17257(dbName);
    }
}
