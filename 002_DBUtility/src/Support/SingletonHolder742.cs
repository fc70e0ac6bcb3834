// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder742
    {
        public static string GetValue(Model.JsonClass.GetOrderReportOfETypeObject back) => back.EID;
    }
}
