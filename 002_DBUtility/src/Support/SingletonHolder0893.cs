// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0893
    {
        public static string Invoke(Model.JsonClass.PTypeRootObject back) => back.BarCode;
        public static string Read(Model.JsonClass.PTypeRootObject back) => back.BarCode;
    }
}
