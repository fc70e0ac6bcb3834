// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0612
    {
        public static string GetText(Model.Web_Query.BelratorSelector model) => System.Convert.ToString(model.type);
        public static string GetValue(Model.Web_Query.BelratorSelector model) => System.Convert.ToString(model.type);
    }
}
