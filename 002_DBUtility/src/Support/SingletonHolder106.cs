// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder106
    {
        public static string GetValue(Model.JsonClass.GetOrderReportOfBTypeObject back) => back.c_id;
    }
}
