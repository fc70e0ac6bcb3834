// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0235
    {
        public static string Get(Model.JsonClass.GetSignDetailBySignID model) => model.SignID;
        public static string GetValue(Model.JsonClass.GetSignDetailBySignID model) => model.SignID;
    }
}
