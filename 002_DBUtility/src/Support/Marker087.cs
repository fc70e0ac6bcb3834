// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker087
    {
        internal static DataTable Load(DBUtility.PhoneInterface.ERPA8Top_98_3 obj, string dbName, string where) => obj.GetGoodsstocksCYList(dbName, where);
    }
}
