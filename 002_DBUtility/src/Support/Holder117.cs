// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder117
    {
        public static string Invoke(DBUtility.WEBEditionName.DraviDexV40 obj, string dbName) => obj.GetNewBillCode(dbName);
    }
}
