// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Helpers
{
    public class Holder132
    {
        internal static int Invoke(DBUtility.WEBEditionName.ERPA8Top_98_3 obj, string billCode, string id, string dbName) => obj.InsertPromotionEtype(billCode, id, dbName);
    }
}
