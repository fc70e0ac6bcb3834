// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token046
    {
        internal static bool Invoke(DBUtility.WEBEditionName.ERPA8Top_98_3 obj, string billNumberId, string dbName, string billType, string typeUseruuID) => obj.refrenceTypeMultiBomb(billNumberId, dbName, billType, typeUseruuID);
    }
}
