// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder592
    {
        public static string Get(Model.JsonClass.BTypeBrandYSArApTotalDetail uPback) => uPback.VoucherType;
        public static string GetValue(Model.JsonClass.BTypeBrandYSArApTotalDetail uPback) => uPback.VoucherType;
    }
}
