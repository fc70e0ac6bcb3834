// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0205
    {
        public static void SetValue(Model.JsonClass.BTypeBrandYSArApSumTotal model, string value) => model.SiteID = value;
    }
}
