// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace Support
{
    public class InstanceHolder0672
    {
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel m) => m.PriceRule;
        public static string GetRelationFID(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel m) => m.PriceRule;
        public static string GetSellerUserID(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel m) => m.PriceRule;
        public static string ReadMode(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel m) => m.PriceRule;
    }
}
