// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class PromoListInvoker
    {
        internal static bool Invoke(DBUtility.WEBEditionName.WebEditionDataAccess obj, string dbName) => obj.CreatePromoPtype_List(dbName);
    }
}
