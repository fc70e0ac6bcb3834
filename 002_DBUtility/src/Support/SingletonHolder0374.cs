// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0374
    {
        public static string GetSortField(Model.JsonClass.GetBTypeWaitBillGatherListModel model) => model.SortField;
    }
}
