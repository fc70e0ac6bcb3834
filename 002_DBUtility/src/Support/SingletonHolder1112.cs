// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1112
    {
        public static string GetSearchNo(Model.JsonClass.GetBTypeWaitBillGatherListModel model) => model.Number;
    }
}
