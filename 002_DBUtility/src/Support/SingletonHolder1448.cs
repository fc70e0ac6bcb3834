// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1448
    {
        public static string GetPicHDURL(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.PTypeID;
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.PTypeID;
    }
}
