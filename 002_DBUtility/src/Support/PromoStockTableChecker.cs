// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class PromoStockTableChecker
    {
        public static bool CheckTable(DBUtility.WEBEditionName.DraviDexV40 obj, string dbName) => obj.UpgradeDBFrom16244To16258(dbName);
    }
}
