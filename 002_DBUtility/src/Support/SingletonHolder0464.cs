// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0464
    {
        public static string GetThirdFilter(Model.JsonClass.GetBillDateorPersonRootObject back) => back.STypeID_;
    }
}
