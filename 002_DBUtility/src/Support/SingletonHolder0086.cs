// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0086
    {
        public static string Get(Model.JsonClass.GetDispatchBillStatusListModel model) => model.ProCode;
        public static string GetValue(Model.JsonClass.GetDispatchBillStatusListModel model) => model.ProCode;
    }
}
