// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ModelSerializer
    {
        public static string Get(Model.UserMgtClassModel.ZENMEFENLoginGetInfoReqData model) => model.ComId;
        public static string Get(Model.ShoppingClassModel.GetPTypeClassLeftModel model) => model.ComId;
        public static string Get(Model.ShoppingClassModel.GetPTypeClassTopModel model) => model.ComId;
        public static string GetCompanyID(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.ComId;
        public static string GetCustNo(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.ComId;
        public static string GetDataKey(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.ComId;
        public static string GetDataKey(Model.OrderClassModel.ZENMEFENGetOrderOfBillBody model) => model.ComId;
        public static string GetDatabaseKey(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillDataOfATypeBill model) => model.ComId;
        public static string GetDatabaseKey(Model.GetAPARStrModel.KHTPTypeSerialTrace model) => model.ComId;
        public static string GetDatabaseKey(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.ComId;
        public static string GetDatabaseName(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillHeadOfPTypeBill model) => model.ComId;
        public static string GetDatabaseName(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillBodyOfPTypeBill model) => model.ComId;
        public static string GetDbKey(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.ComId;
        public static string GetDbKey(Model.ShoppingClassModel.ZENMEFENGetPTypeListBySearchDataReqData model) => model.ComId;
        public static string GetStoreId(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.ComId;
        public static string GetStoreId(Model.OrderClassModel.ZENMEFENGetOrderOfBillBody model) => model.ComId;
        public static string GetStoreId(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.ComId;
        public static string GetToken(Model.UserMgtClassModel.ZENMEFENLoginGetInfoReqData model) => model.ComId;
        public static string GetToken(Model.ShoppingClassModel.GetPTypeClassLeftModel model) => model.ComId;
        public static string GetToken(Model.ShoppingClassModel.GetPTypeClassTopModel model) => model.ComId;
        public static string GetToken(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.ComId;
        public static string GetUserIdentity(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.ComId;
        public static string GetUserIdentity(Model.OrderClassModel.ZENMEFENGetOrderOfBillBody model) => model.ComId;
        public static string GetUserIdentity(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.ComId;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillBodyOfPTypeBill model) => model.ComId;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillDataOfATypeBill model) => model.ComId;
        public static string GetValue(Model.GetAPARStrModel.KHTPTypeSerialTrace model) => model.ComId;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.ComId;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillHeadOfPTypeBill model) => model.ComId;
        public static string ReadKey(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.ComId;
        public static string Serialize(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillDataOfATypeBill model) => model.ComId;
        public static string Serialize(Model.GetAPARStrModel.KHTPTypeSerialTrace model) => model.ComId;
    }
}
