// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder048
    {
        public static string GetRelationNumber(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.GraspKTypeID;
        public static string GetShopStyle(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.GraspKTypeID;
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.GraspKTypeID;
        public static string ReadText(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.GraspKTypeID;
    }
}
