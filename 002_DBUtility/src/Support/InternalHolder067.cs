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
    public class InternalHolder067
    {
        public static int Convert(string value) => System.Convert.ToInt32(value);
        public static int ResolveVipType(string value) => System.Convert.ToInt32(value);
        public static int Transform(string value) => System.Convert.ToInt32(value);
    }
}
