// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1472
    {
        public static int GetPageSize(Model.Web_Query.BelratorSelector model) => System.Convert.ToInt32(model.PageSize);
        public static object GetValue(Model.Web_Query.BelratorSelector model) => model.PageSize;
    }
}
