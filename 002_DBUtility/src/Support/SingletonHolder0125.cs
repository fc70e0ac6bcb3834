// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0125
    {
        public static string Get(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.VoucherType;
        public static string GetKeyword(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.VoucherType;
        public static string GetTimeStage(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.VoucherType;
        public static string GetValue(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.VoucherType;
    }
}
