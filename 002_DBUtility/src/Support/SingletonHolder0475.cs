// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0475
    {
        public static int GetState(Model.JsonClass.GetSaleDetailReportRootObject m) => System.Convert.ToInt32(m.COUNTTYPE);
        public static int GetValue(Model.JsonClass.GetSaleDetailReportRootObject m) => System.Convert.ToInt32(m.COUNTTYPE);
    }
}
