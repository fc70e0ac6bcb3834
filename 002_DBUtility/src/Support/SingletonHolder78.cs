// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder78
    {
        public static string Get(Model.JsonClass.BTypeBrandYSArApSumTotal uPback) => uPback.BType;
        public static string GetBTypeId(Model.JsonClass.BTypeBrandYSArApSumTotal uPback) => uPback.BType;
        public static string GetERPType(Model.JsonClass.BTypeBrandYSArApSumTotal uPback) => uPback.BType;
        public static string GetValue(Model.JsonClass.BTypeBrandYSArApSumTotal uPback) => uPback.BType;
    }
}
