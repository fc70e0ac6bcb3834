// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder79
    {
        public static string Get(Model.JsonClass.BillMulBrandList item) => item.BillNumberID;
    }
}
