// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using DBUtility;
using Model.JsonClass;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;

namespace Support
{
    public class InstanceHolder0572
    {
        public static string GetLookupKey(TodayDataaRootObject m) => m.Up;
        public static string GetUp(TodayDataaRootObject m) => m.Up;
    }
}
