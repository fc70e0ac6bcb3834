// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1427
    {
        public static System.Collections.IList GetRecords(Model.JsonClass.SubmitStockDeliveryByAllocatedObject model) => model.Rows;
    }
}
