// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1125
    {
        public static string GetSearchValue(Model.JsonClass.GetBTypeLendPTypeReportObject m) => m.PTypeID.ToString();
        public static string GetValue(Model.JsonClass.GetBTypeLendPTypeReportObject m) => m.PTypeID.ToString();
    }
}
