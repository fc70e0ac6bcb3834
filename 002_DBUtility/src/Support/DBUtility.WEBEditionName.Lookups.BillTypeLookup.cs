// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class BillTypeLookup
    {
        public static string Get(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
    }
}
