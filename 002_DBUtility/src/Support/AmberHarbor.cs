// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class AmberHarbor
    {
        internal static bool CheckTable(DBUtility.WEBEditionName.DraviDexV40 obj, string dbName) => obj.UpgradeDBFrom19243MinTo19243(dbName);
    }
}
