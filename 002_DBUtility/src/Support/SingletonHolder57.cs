// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder57
    {
        public static string Get(Model.Web_Query.GetDispatchBillSetDataModel data) => data.PriceListLs;
    }
}
