// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1037
    {
        public static string GetBTypeClassId(Model.JsonClass.GetBTypeLendPTypeReportObject m) => m.BTypeID.ToString();
        public static string GetValue(Model.JsonClass.GetBTypeLendPTypeReportObject m) => m.BTypeID.ToString();
    }
}
