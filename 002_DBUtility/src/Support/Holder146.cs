// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder146
    {
        internal static bool Invoke(DBUtility.WEBEditionName.ERPA8Top_98_3 obj, string billNumberId, string dbName, string billType, string typeUseruuID) => obj.DiscountPromoAccount(billNumberId, dbName, billType, typeUseruuID);
    }
}
