// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class AddInfoProvider
    {
        internal static string[] Get(DBUtility.WEBEditionName.ERPA8Top_98_3 obj, string dbName) => obj.GetOccTelWhere(dbName);
    }
}
