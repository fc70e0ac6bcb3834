// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1254
    {
        public static string Get(Model.Web_Query.GetDispatchBillSetDataModel data) => data.Type1;
    }
}
