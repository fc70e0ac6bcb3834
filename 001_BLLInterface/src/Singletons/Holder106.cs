// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class Holder106
    {
        public static void Call(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName, string strWhere) => obj.GetGoodsstocksCYList(dbName, strWhere);
    }
}
