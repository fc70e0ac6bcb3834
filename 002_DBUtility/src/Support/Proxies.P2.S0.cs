// Call-forwarding classes the obfuscated files call (group P2).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace Support
{
    public class SelfHolder001
    {
        public static bool IsNullOrEmpty(string value) => string.IsNullOrEmpty(value);
    }

    public class SelfHolder0022
    {
        public static string GetValue(GetSaleDetailReportRootObject m) => m.StartDate;
        public static string GetStartDate(GetSaleDetailReportRootObject m) => m.StartDate;
    }

    public class SelfHolder003
    {
        public static void Set(Model.Belrator_UpimageModel m, string value) => m.extension = value;
        public static void Assign(Model.Belrator_UpimageModel m, string value) => m.extension = value;
    }

    public class SelfHolder005
    {
        public static int Invoke(BaseWEBEditionName e, string billNumberId, string btypeId, string dbName) => ((DBUtility.WEBEditionName.ERPA8Top_98_3)e).InsertPromotionBtype(billNumberId, btypeId, dbName);
    }

    public class SelfHolder006
    {
        public static string GetBillType(GetSerialBillRootObject m) => m.BillType;
    }

    public class SelfHolder0072
    {
        public static string GetValue(GetStockKWTypeAreaReport m) => m.RequestFrom;
    }

    public class SelfHolder0122
    {
        public static string GetValue(GetApprovedRootObject m) => m.UserID;
    }

    public class SelfHolder0132
    {
        public static void Add(HashObject h, string key, object value) => AHS.SET(h, key, value);
        public static void SetValue(HashObject h, string key, object value) => AHS.SET(h, key, value);
    }

    public class SelfHolder0162
    {
        public static bool CheckJobNumber(BasePhoneInterface p, string dbName, string loginId) => p.IsJobNumber(dbName, loginId);
    }

    public class SelfHolder018
    {
        public static void AddItem(List<object> list, Dictionary<string, object> item) => list.Add(item);
    }

    public class SelfHolder0242
    {
        public static string Get(GetProcurementGoodsStatObject m) => m.CPersonCode;
        public static string GetValue(GetProcurementGoodsStatObject m) => m.CPersonCode;
    }

    public class SelfHolder0252
    {
        public static DayOfWeek GetDayOfWeek(ref DateTime d) => d.DayOfWeek;
    }

    public class SelfHolder027
    {
        public static DataTable GetTable(BaseWEBEditionName e, string type, string date, string dbName) => e.GetLeaveDayByEveryDay(type, date, dbName);
    }

    public class SelfHolder0282
    {
        public static string Get(GetDispatchBillStatusListModel m) => m.WhereHouseText;
    }

    public class SelfHolder029
    {
        public static string GetSettingValue(string dbName, string key) => BasePhoneInterface.GetSysParameter(dbName, key);
        public static string Apply(string dbName, string key) => BasePhoneInterface.GetSysParameter(dbName, key);
        public static string GetPart(string dbName, string key) => BasePhoneInterface.GetSysParameter(dbName, key);
    }

    public class SelfHolder030
    {
        public static string GetValue(ExchangePrizeBill bill) => bill.Remark;
    }

    public class SelfHolder0322
    {
        public static int ToInt(string value) => Convert.ToInt32(value);
    }

    public class SelfHolder0342
    {
        public static string GetValue(GetIncomeStatementReport m) => m.BeginDate;
    }

    public class SelfHolder035
    {
        public static string GetEffectiveDate(GetReceivableListReportRootObject m) => m.startDate;
    }

    public class SelfHolder037
    {
        public static bool ToBoolean(string value) => string.IsNullOrEmpty(value);
    }

    public class SelfHolder0372
    {
        public static string Get(Model.Web_Query.GetDispatchBillSetDataModel m) => m.DispatchUserID;
    }

    public class SelfHolder041
    {
        public static string Get(GetProcurementGoodsStatObject m) => m.ErrorCode;
        public static string GetValue(GetProcurementGoodsStatObject m) => m.ErrorCode;
    }

    public class SelfHolder042
    {
        public static string GetMessage(BaseWEBEditionName.ResultCode r) => r.ResMessage;
    }

    public class SelfHolder0432
    {
        public static string GetValue(GetAuditBillQty m) => m.FBillType;
    }

    public class SelfHolder047
    {
        public static DataTable Execute(object value) => (DataTable)value;
        public static DataTable GetDataTable(object value) => (DataTable)value;
        public static DataTable GetTable(object value) => (DataTable)value;
        public static DataTable LoadTable(object value) => (DataTable)value;
        public static DataTable LocalDataTable(object value) => (DataTable)value;
        public static DataTable ToTable(object value) => (DataTable)value;
        public static DataTable Unwrap(object value) => (DataTable)value;
    }

    public class SelfHolder048
    {
        public static string Get(GetStockDeliveryOfAreaAllocatedBillObject m) => m.State;
        public static string GetValue(GetStockDeliveryOfAreaAllocatedBillObject m) => m.State;
    }

    public class SelfHolder051
    {
        public static string ReadSecondaryKey(Model.Web_Query.Query_SaleGiftExchangeGiveBackReport q) => q.PtypeID;
    }

    public class SelfHolder0522
    {
        public static string Get(GetDispatchBillStatusListModel m) => m.BillCode;
        public static string GetValue(GetDispatchBillStatusListModel m) => m.BillCode;
    }

    public class SelfHolder053
    {
        public static string GetValue(Model.InsertVip m) => m.LookVipDiscount;
    }

    public class SelfHolder0592
    {
        public static double Sqrt(double d) => Math.Sqrt(d);
    }

    public class SelfHolder061
    {
        public static void Invoke(BaseWEBEditionName e, string newId, string offerPrice, string dbName) => e.UpdatePromotionOfferPrice(newId, offerPrice, dbName);
    }

    public class SelfHolder063
    {
        public static string Get(GetProcurementSupplierStatObject m) => m.supplierCode;
        public static string GetValue(GetProcurementSupplierStatObject m) => m.supplierCode;
    }

    public class SelfHolder0642
    {
        public static string Get(GetStockDeliveryOfUnallocatedBillObject m) => m.BillCode;
    }

    public class SelfHolder0652
    {
        public static string GetIndex(UnitList unit) => unit.UnitID;
        public static string Invoke(UnitList unit) => unit.UnitID;
    }

    public class SelfHolder066
    {
        public static string GetValue(GetProcurementDetailObject m) => m.endDate;
    }

    public class SelfHolder0662
    {
        public static string GetValue(GetProcurementDetailObject m) => m.beginDate;
    }

    public class SelfHolder067
    {
        public static string Get(DispatchUserGetBillObject m) => m.BillTypeID;
    }

    public class SelfHolder069
    {
        public static List<SqlParameter> CreateList() => new List<SqlParameter>();
    }

    public class SelfHolder0702
    {
        public static string GetValue(GetStockDetailReportRootObject m) => m.Type;
    }

    public class SelfHolder0722
    {
        public static string Get(Model.Web_Query.Query_BillCheck q) => q.KtypeID;
    }

    public class SelfHolder0732
    {
        public static string GetValue(GetBaiduSignBySignTypeRootObject m) => m.BeginDate;
    }

    public class SelfHolder075
    {
        public static string Invoke(BaseWEBEditionName e, string dbName) => ((DBUtility.WEBEditionName.ERPA8Top_98_3)e).GetNewBillCode(dbName);
    }

    public class SelfHolder0772
    {
        public static string GetValue(GetOrderReportOfBTypeObject m) => m.RequestFrom;
    }

    public class SelfHolder0792
    {
        public static string Get(GetStockDeliveryOfAreaAllocatedBillObject m) => m.WareHouseId;
        public static string GetValue(GetStockDeliveryOfAreaAllocatedBillObject m) => m.WareHouseId;
    }

    public class SelfHolder081
    {
        public static string Get(Model.Web_Query.Query_BillCheck q) => q.BillState;
    }

    public class SelfHolder0842
    {
        public static string GetValue(GetOrderReportOfETypeObject m) => m.ETypeID;
    }

    public class SelfHolder087
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadSourceBillLoading q) => q.BillCode;
    }

    public class SelfHolder0872
    {
        public static string GetValue(GetIncomeStatementReport m) => m.LoginID;
    }

    public class SelfHolder088
    {
        public static string Get(SubmitGraspBillPrintSuccess m) => m.GraspBillCode;
        public static string GetValue(SubmitGraspBillPrintSuccess m) => m.GraspBillCode;
    }

    public class SelfHolder0892
    {
        public static string GetValue(GetCheckDownLoadStateObject m) => m.Json;
    }

    public class SelfHolder0922
    {
        public static string GetValue(GetStockARTotalReport m) => m.EndDate;
        public static string GetEndDate(GetStockARTotalReport m) => m.EndDate;
    }

    public class SelfHolder0942
    {
        public static string GetValue(GetCheckDownLoadStateObject m) => m.LoginID;
    }

    public class SelfHolder095
    {
        public static CommonFunction Create() => new CommonFunction();
        public static CommonFunction GetInstance() => new CommonFunction();
        public static CommonFunction Instance() => new CommonFunction();
    }

    public class SelfHolder097
    {
        public static int Get(Model.Web_Query.GetDispatchBillSetDataModel m) => m.OverdueState;
    }

    public class SelfHolder100
    {
        public static string[] GetFields(BaseWEBEditionName e, string dbName) => e.GetFields(dbName);
    }

    public class SelfHolder101
    {
        public static string GetValue(GetOrderReportOfETypeObject m) => m.PTypeSelect;
    }

    public class SelfHolder1012
    {
        public static string Get(GetDispatchBillStatusListModel m) => m.StoreID;
        public static string GetValue(GetDispatchBillStatusListModel m) => m.StoreID;
    }

    public class SelfHolder105
    {
        public static string Get(BTypeBrandYSArApSumTotal m) => m.BTypeBrand;
        public static string GetSign(BTypeBrandYSArApSumTotal m) => m.BTypeBrand;
        public static string GetValue(BTypeBrandYSArApSumTotal m) => m.BTypeBrand;
        public static string GetSource(BTypeBrandYSArApSumTotal m) => m.BTypeBrand;
    }

    public class SelfHolder1052
    {
        public static string GetCode(PTypeRootObject m) => m.ID;
        public static string GetRecordKey(PTypeRootObject m) => m.ID;
        public static string Invoke(PTypeRootObject m) => m.ID;
    }

    public class SelfHolder107
    {
        public static string GetValue(GetPTypeStockQtyObject m) => m.KTypeID_;
    }

    public class SelfHolder1082
    {
        public static string Get(GetDaySalePTypeList m) => m.SDName;
        public static string GetValue(GetDaySalePTypeList m) => m.SDName;
    }

    public class SelfHolder109
    {
        public static int GetCurrPage(Model.ShoppingClassModel.GetPTypeListByClassModel m) => m.CurrentPage;
        public static int GetPageNo(Model.ShoppingClassModel.GetPTypeListByClassModel m) => m.CurrentPage;
    }

    public class SelfHolder112
    {
        public static void Set(Model.Web_Query.Query_DispathBillSet q, string value) => q.ExtensionNu = value;
        public static void SetValue(Model.Web_Query.Query_DispathBillSet q, string value) => q.ExtensionNu = value;
    }

    public class SelfHolder116
    {
        public static string GetKufangbm(GetATypeTotalDetailReportRootObject m) => m.Bt;
        public static string GetUserNo(GetATypeTotalDetailReportRootObject m) => m.Bt;
    }

    public class SelfHolder119
    {
        public static Guid CreateId() => Guid.NewGuid();
        public static Guid NewGuid() => Guid.NewGuid();
    }

    public class SelfHolder1202
    {
        public static string Get(Model.Web_Query.GetDispatchBillSetDataModel m) => m.PiId;
    }

    public class SelfHolder122
    {
        public static string GetLatY(Model.Belrator_UserSignData m) => m.Latitude;
    }

    public class SelfHolder125
    {
        public static DataTable Load(BasePhoneInterface p, string dbName, string where) => PhoneInterface_Sql.GetWXKHWithQuery(p as DBUtility.PhoneInterface.ERPV3DravoZo_98_3, dbName, where);
    }

    public class SelfHolder1302
    {
        public static object BuildResult(BasePhoneInterface p, Model.PrintARAP m) => p.GetCloudPrintARAP(m);
        public static object Invoke(BasePhoneInterface p, Model.PrintARAP m) => p.GetCloudPrintARAP(m);
    }

    public class SelfHolder131
    {
        public static Model.PrintARAP Create() => new Model.PrintARAP();
        public static Model.PrintARAP CreatePrintARAP() => new Model.PrintARAP();
    }

    public class SelfHolder132
    {
        public static string GetAssociateId(GetBTypeWaitBillGatherListModel m) => m.AssociateID;
    }

    public class SelfHolder134
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadSourceBillLoading q) => q.FBegDate;
    }

    public class SelfHolder1342
    {
        public static string GetValue(GetFunctionHelpDescriptionObject m) => m.FunctionID;
    }

    public class SelfHolder1372
    {
        public static DataTable QueryCloudTotal(BasePhoneInterface p, string a, string b, string c, string d) => p.GetBTypeARAPTotalBalance(a, b, c, d);
    }

    public class SelfHolder141
    {
        public static string GetClassRowId(BasePhoneInterface p, string dbName, string value) => p.GetZENMEFENValue(dbName, value);
        public static string GetUseStockNoProcess(BasePhoneInterface p, string dbName, string value) => p.GetZENMEFENValue(dbName, value);
        public static string IsExistCustInfo(BasePhoneInterface p, string dbName, string value) => p.GetZENMEFENValue(dbName, value);
        public static string Resolve(BasePhoneInterface p, string dbName, string value) => p.GetZENMEFENValue(dbName, value);
        public static string GetValue(BasePhoneInterface p, string dbName, string value) => p.GetZENMEFENValue(dbName, value);
    }

    public class SelfHolder1432
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet q) => q.DispatchType;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet q) => q.DispatchType;
    }

    public class SelfHolder144
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadSourceBillLoading q) => q.FBTypeID;
    }

    public class SelfHolder145
    {
        public static string GetModelText(SubmitStockDeliveryByAllocatedObject m) => m.SDID;
    }
}
