// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class NimbusForge
    {
        public static string GetRowFilter(string dbName, string userId) => DBUtility.PhoneInterface.BasePhoneInterface.GetZENMEFENStypeID(dbName, userId);
    }
}
