// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder162
    {
        public static int GetPageIndex(Model.Web_Query.BelratorSelector model) => System.Convert.ToInt32(model.PageIndex);
        public static object GetValue(Model.Web_Query.BelratorSelector model) => model.PageIndex;
    }
}
