// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0410
    {
        public static void SetValue(Model.JsonClass.GetEmployeeSaleReportRootObject m, string value) => m.StatWay = value;
    }
}
