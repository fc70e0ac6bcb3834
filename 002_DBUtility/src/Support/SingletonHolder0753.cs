// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0753
    {
        public static object GetPageIndex(Model.JsonClass.GetBTypeWaitBillGatherListModel model) => model.PageIndex;
    }
}
