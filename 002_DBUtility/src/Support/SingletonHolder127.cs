// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder127
    {
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeListBySearchDataReqData model) => model.SearchType;
    }
}
