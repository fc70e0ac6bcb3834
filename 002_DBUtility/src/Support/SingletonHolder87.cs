// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder87
    {
        public static string GetPriceType(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.PriceType;
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.PriceType;
        public static string GetVideo(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.PriceType;
        public static string ReadValue(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.PriceType;
    }
}
