// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1454
    {
        public static string GetOrderType(Model.JsonClass.GetBTypeWaitBillGatherListModel model) => model.OrderType;
    }
}
