// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker013
    {
        public static bool Check(string dbName) => DBUtility.PhoneInterface.BasePhoneInterface.CheckBaseAutoCode(dbName);
        public static bool CheckedHasWeight(string dbName) => DBUtility.PhoneInterface.BasePhoneInterface.CheckBaseAutoCode(dbName);
    }
}
