// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class HollowGantry
    {
        public static string GetValue(string dbName, string typeName, string typeValues) => DBUtility.PhoneInterface.BasePhoneInterface.IsGetSysDataValues(dbName, typeName, typeValues);
    }
}
