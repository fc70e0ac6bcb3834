// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0482
    {
        public static string GetBeginDate(Model.JsonClass.GetBTypeWaitBillGatherListModel model) => model.StartDate;
    }
}
