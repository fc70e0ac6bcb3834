// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0626
    {
        public static string GetCustomerCode(Model.BelratorUpdateCustomerObject cus) => cus.WAYBILL_NO;
    }
}
