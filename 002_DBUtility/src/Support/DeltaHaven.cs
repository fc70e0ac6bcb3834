// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DeltaHaven
    {
        public static bool CheckTable(DBUtility.WEBEditionName.DraviDexV40 obj, string dbName) => obj.UpgradeDBFrom16259To16260(dbName);
    }
}
