// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using DBUtility.WEBEditionName;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Support
{
    public class StaticHolder022
    {
        public static string GetGoodID(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel m) => m.PTypeID;
        public static string GetInterID(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel m) => m.PTypeID;
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel m) => m.PTypeID;
        public static string ReadCode(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel m) => m.PTypeID;
    }
}
