// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class FalconAtlas
    {
        public static object GetFilterValue(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.ZENMEFENUserID;
        public static object GetGoodType(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.ZENMEFENUserID;
        public static object GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.ZENMEFENUserID;
        public static object ReadName(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.ZENMEFENUserID;
    }
}
