// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class HarborLodge
    {
        public static List<string> CreateList() => new List<string>();
    }

    public class Holder018
    {
        public static string GetMakeDate(Model.Belrator_UserSignData model) => model.MakeDate;
    }

    public class Holder023
    {
        public static string Get(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.EndDate;
        public static string GetEndDate(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.EndDate;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.EndDate;
    }

    public class Holder024
    {
        public static string Get(Model.JsonClass.GetDispatchBillStatusListModel model) => model.Holder024;
        public static string GetValue(Model.JsonClass.GetDispatchBillStatusListModel model) => model.Holder024;
    }

    public class Holder026
    {
        public static string Replace(string value, string oldValue, string newValue) => value.Replace(oldValue, newValue);
    }

    public class Holder027
    {
        public static string Get(Model.Web_Query.Query_BillCheck model) => model.Set日期_Start;
    }

    public class Holder028
    {
        public static string GetValue(Model.JsonClass.GetApprovedRootObject model) => model.Holder028;
    }

    public class Holder030
    {
        public static string Get(Model.JsonClass.GetBTypeAPTotalReportRootObject model) => model.Holder030;
        public static string GetValue(Model.JsonClass.GetBTypeAPTotalReportRootObject model) => model.Holder030;
    }

    public class Holder031
    {
        public static DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_ContactsCYH(dbName, where);
        public static void Log(string message) => BLL.LogHelper.Error(message);
        public static void LogError(string message) => BLL.LogHelper.Error(message);
        public static void WriteErrorLog(string message) => BLL.LogHelper.Error(message);
        public static void WriteLog(string message) => BLL.LogHelper.Error(message);
    }

    public class Holder036
    {
        public static List<Model.JsonClass.BillSubmitGraspCloudPrintModel.BillDetail> GetItems(Model.JsonClass.BillSubmitGraspCloudPrintModel.Root model) => model.billDetail;
    }

    public class Holder041
    {
        public static string GetValue(Model.JsonClass.GetAuditBillQty model) => model.BeginDate;
    }

    public class Holder047
    {
        public static string Get(Model.JsonClass.GetBTypeAPTotalReportRootObject model) => model.Holder047;
        public static string GetValue(Model.JsonClass.GetBTypeAPTotalReportRootObject model) => model.Holder047;
        public static string Call(string value) => value.Trim();
    }

    public class Holder051
    {
        public static void Assign(Model.PrintARAP model, string value) => model.ChequeDate = value;
        public static void Set(Model.PrintARAP model, string value) => model.ChequeDate = value;
    }

    public class Holder053
    {
        public static string Invoke(Model.JsonClass.BarCodeData model) => model.Holder053;
        public static string Normalize(string value) => value.Trim();
    }

    public class Holder054
    {
        public static string GetValue(Model.JsonClass.GetStockDetailReportRootObject model) => model.Holder054;
    }

    public class Holder055
    {
        public static string GetValue(Model.JsonClass.BillBodyGetPTypeSerialObject model) => model.DbName;
    }

    public class Holder058
    {
        public static string GetEffSql(Model.JsonClass.GetReceivableListReportRootObject model) => model.EffSql;
    }

    public class Holder059
    {
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeListBySearchDataReqData model) => model.RefNo;
    }

    public class Holder060
    {
        public static string GetValue(Model.JsonClass.GetTaskScheduleReportObject model) => model.Sword;
    }

    public class Holder067
    {
        public static string Convert(object converter, DataTable dt) => Newtonsoft.Json.JsonConvert.SerializeObject(dt);
        public static string ConvertTable(object converter, DataTable dt) => Newtonsoft.Json.JsonConvert.SerializeObject(dt);
    }

    public class Holder071
    {
        public static string FormatInt(ref int value, string format) => value.ToString(format);
        public static string Invoke(ref int value, string format) => value.ToString(format);
    }

    public class Holder072
    {
        public static string Get(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.UserCode;
        public static string GetUserCode(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.UserCode;
        public static string GetValue(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.UserCode;
        public static DataTable Invoke(DataTable dt, string[,] keyCells) => dt;
    }

    public class Holder074
    {
        public static string GetValue(Model.InsertVip model) => model.Holder074;
    }

    public class Holder075
    {
        public static string GetColumn(global::DBUtility.ImageQueryService service, string a, string b, string c) => service.writestrStr(a, b, c);
    }

    public class Holder076
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet model) => model.Compid;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet model) => model.Compid;
    }

    public class Holder079
    {
        internal static DataTable Load(DBUtility.PhoneInterface.ERPA8Top_98_3 obj, string dbName, string where) => obj.GetBelrator_CommentCYList(dbName, where);
    }

    public class Holder083
    {
        public static void SetSortField(Model.JsonClass.GetBTypeWaitBillGatherListModel model, string value) => model.SortField = value;
    }

    public class Holder093
    {
        public static string Get(Model.JsonClass.GetDispatchBillStatusListModel model) => model.Holder093;
        public static string GetValue(Model.JsonClass.GetDispatchBillStatusListModel model) => model.Holder093;
    }

    public class Holder097
    {
        public static string GetValue(Model.JsonClass.GetEmployeeSaleReportRootObject model) => model.Holder097;
    }

    public class Holder100
    {
        public static string Get(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject model) => model.Holder100;
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject model) => model.Holder100;
    }

    public class Holder101
    {
        public static DataTable GetTable(DBUtility.WEBEditionName.DraviDexV40 obj, string type, string month, string dbName) => obj.GETdAY(type, month, dbName);
    }

    public class Holder102
    {
        public static string GetValue(Model.JsonClass.BillBodyGetPTypeSerialObject model) => model.QIDs;
    }

    public class Holder108
    {
        public static double Rad(double d) => d * Math.PI / 180.0;
    }

    public class Holder115
    {
        internal static DataTable Load(DBUtility.PhoneInterface.ERPA8Top_98_3 obj, string dbName, string where) => obj.GetBTypeCYList(dbName, where);
    }

    public class Holder117
    {
        public static string Invoke(DBUtility.WEBEditionName.DraviDexV40 obj, string dbName) => obj.GetNewBillCode(dbName);
    }

    public class Holder118
    {
        public static List<Model.Belrator_UpimageModel> Create() => new List<Model.Belrator_UpimageModel>();
        public static List<Model.Belrator_UpimageModel> CreateList() => new List<Model.Belrator_UpimageModel>();
    }

    public class Holder121
    {
        public static void Set(Model.PrintARAP model, string value) => model.EID = value;
        public static void SetDbName(Model.PrintARAP model, string value) => model.EID = value;
    }

    public class Holder125
    {
        public static string GetValue(Model.JsonClass.GetBTypeLendPTypeReportObject model) => model.WType;
        public static string GetWType(Model.JsonClass.GetBTypeLendPTypeReportObject model) => model.WType;
    }

    public class Holder127
    {
        public static void Invoke(DBUtility.WEBEditionName.DraviDexV40 obj, string billNumberId, string dbName) => obj.InsertBtype(billNumberId, dbName);
    }

    public class Holder136
    {
        public static string Get(Model.JsonClass.GetDaySalePTypeList model) => model.Holder136;
        public static string GetValue(Model.JsonClass.GetDaySalePTypeList model) => model.Holder136;
        public static DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_AutoSignSetCYH(dbName, where);
    }

    public class Holder142
    {
        public static string Get(Model.JsonClass.GetStockDeliveryOfUnallocatedBillObject model) => model.Holder142;
    }

    public class Holder146
    {
        internal static bool Invoke(DBUtility.WEBEditionName.ERPA8Top_98_3 obj, string billNumberId, string dbName, string billType, string typeUseruuID) => obj.DiscountPromoAccount(billNumberId, dbName, billType, typeUseruuID);
    }

    public class Holder149
    {
        public static void Assign(Model.Belrator_UpimageModel model, List<Model.Belrator_UpimageDetaModel> value) => model.Lupimage = value;
        public static void Set(Model.Belrator_UpimageModel model, List<Model.Belrator_UpimageDetaModel> value) => model.Lupimage = value;
    }

    public class HollowDais
    {
        public static string GetValue(Model.JsonClass.BillBodyGetPTypeSerialObject model) => model.cInvCode;
    }

    public class HollowEmber
    {
        internal static string Build(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 obj, string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k) => obj.Bill(a, b, c, d, e, f, g, h, i, j, k);
        internal static string Format(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 obj, string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k) => obj.Bill(a, b, c, d, e, f, g, h, i, j, k);
        internal static string Invoke(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 obj, string a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k) => obj.Bill(a, b, c, d, e, f, g, h, i, j, k);
    }

    public class HollowGantry
    {
        public static string GetValue(string dbName, string typeName, string typeValues) => DBUtility.PhoneInterface.BasePhoneInterface.IsGetSysDataValues(dbName, typeName, typeValues);
    }

    public class HollowHarbor
    {
        public static string Invoke(Model.JsonClass.BarCodeData model) => model.HollowHarbor;
    }
}

namespace Helpers
{
    public class Holder071 : Support.Holder071 { }

    public class Holder076 : Support.Holder076 { }

    public class Holder132
    {
        internal static int Invoke(DBUtility.WEBEditionName.ERPA8Top_98_3 obj, string billCode, string id, string dbName) => obj.InsertPromotionEtype(billCode, id, dbName);
    }
}
