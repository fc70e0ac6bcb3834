// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder015
    {
        public static string Invoke(Model.JsonClass.PTypeRootObject back) => back.UserCode;
        public static string Read(Model.JsonClass.PTypeRootObject back) => back.UserCode;
    }
}
