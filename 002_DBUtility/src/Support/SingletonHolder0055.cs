// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0055
    {
        public static string GetSearchType(Model.JsonClass.GetBTypeWaitBillGatherListModel model) => model.SearchType;
    }
}
