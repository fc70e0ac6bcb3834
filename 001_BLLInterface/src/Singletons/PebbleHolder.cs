// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class PebbleHolder
    {
        public static DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_PtypeClass_RelatedCYH(dbName, where);
    }
}
