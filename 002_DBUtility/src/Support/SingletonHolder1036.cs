// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1036
    {
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeListBySearchDataReqData model) => model.SearchValue;
    }
}
