// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0212
    {
        public static string PackData(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => Newtonsoft.Json.JsonConvert.SerializeObject(model);
        public static string ToText(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => Newtonsoft.Json.JsonConvert.SerializeObject(model);
    }
}
