// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class MapleForge
    {
        public static StringBuilder Create() => new StringBuilder();
        public static StringBuilder CreateBuilder() => new StringBuilder();
        public static StringBuilder CreateStringBuilder() => new StringBuilder();
        public static StringBuilder Invoke() => new StringBuilder();
        public static StringBuilder NewStringBuilder() => new StringBuilder();
    }

    public class MapleForgeRows
    {
        public static DataRow GetRow(DataRowCollection rows, int index) => rows[index];
    }

    public class MapleQuarry
    {
        public static string GetValue(Model.JsonClass.GetInventoryWarnReportObject model) => model.MapleQuarry;
    }

    public class MapleVault
    {
        public static DataTable Invoke(string dbName, string where, string loginId) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_ERightCYH(dbName, where, loginId);
        public static string GetClassNo(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.ClassNo;
        public static string GetSortDefault(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.SortDefault;
    }

    public class Marker009
    {
        public static DataTable ToDataTable(DataTableCollection tables, int index) => tables[index];
        public static DataTable ToDataTable(DataTable table) => table;
    }

    public class Marker013
    {
        public static bool Check(string dbName) => DBUtility.PhoneInterface.BasePhoneInterface.CheckBaseAutoCode(dbName);
        public static bool CheckedHasWeight(string dbName) => DBUtility.PhoneInterface.BasePhoneInterface.CheckBaseAutoCode(dbName);
    }

    public class Marker016
    {
        public static void SetValue(Model.JsonClass.GetProcurementDetailObject model, string value) => model.Marker016 = value;
    }

    public class Marker017
    {
        public static string GetValue(Model.InsertVip model) => model.RgisterStore;
    }

    public class Marker022
    {
        public static string GetCode(Model.JsonClass.UnitList unit) => unit.UnitID;
    }

    public class Marker023
    {
        public static string GetValue(Model.JsonClass.GetBaiduSignBySignTypeRootObject model) => model.Marker023;
    }

    public class Marker025
    {
        public static string GetValue(Model.JsonClass.GetOrderReportOfETypeObject model) => model.Marker025;
    }

    public class Marker030
    {
        public static string GetValue(Model.JsonClass.GetSaleTopDataListRootObject model) => model.Marker030;
    }

    public class Marker031
    {
        public static string GetStartValue(Model.JsonClass.GetCollectionTotalSumReportObj model) => model.StartValue;
        public static string GetValue(Model.JsonClass.GetCollectionTotalSumReportObj model) => model.StartValue;
    }

    public class Marker038
    {
        public static string GetValue(Model.JsonClass.GetGoodsNumberRootObject model) => model.Marker038;
    }

    public class Marker040
    {
        public static int GetCount(System.Collections.ICollection list) => list.Count;
        public static int Invoke(System.Collections.ICollection list) => list.Count;
    }

    public class Marker044
    {
        public static string Get(Model.JsonClass.GetBTypeAPTotalReportRootObject model) => model.Marker044;
        public static string GetValue(Model.JsonClass.GetBTypeAPTotalReportRootObject model) => model.Marker044;
    }

    public class Marker053
    {
        public static void Set(Model.Web_Query.Query_BillCheck model, string value) => model.OrderName = value;
    }

    public class Marker056
    {
        public static string Get(Model.JsonClass.BillMulBrandList item) => item.BillNumberID;
    }

    public class Marker058
    {
        public static string Get(Model.JsonClass.DispatchUserGetBillObject model) => model.LoginID;
        public static string Get(Model.JsonClass.GetBTypeDaySaleModel model) => model.LoginID;
        public static string Get(Model.JsonClass.GetDispatchBillStatusListModel model) => model.LoginID;
        public static string Get(Model.JsonClass.GetDaySalePTypeList model) => model.LoginID;
        public static string Get(Model.JsonClass.GetDaySaleBTypeList model) => model.LoginID;
        public static string GetActionUserName(Model.JsonClass.DispatchUserGetBillObject model) => model.ActionUserName;
        public static string GetBillCode(Model.JsonClass.BillSubmitGraspCloudPrintModel.Root model) => model.contactId;
        public static string GetBillId(Model.JsonClass.GetDispatchBillListModel model) => model.BillId;
        public static string GetBillNo(Model.JsonClass.GetDispatchBillListModel model) => model.BillNo;
        public static string GetDbNameSub(Model.JsonClass.GetPTypeHistorySaleReportObject model) => model.DbNameSub;
        public static string GetFilterId(Model.JsonClass.GetCollectionTotalSumReportObj model) => model.FilterId;
        public static string GetModel(Model.PubInterModel model) => model.LoginID;
        public static string GetModelValue(Model.JsonClass.SubmitStockDeliveryByAllocatedObject model) => model.ModelValue;
        public static string GetOwnerType(Model.JsonClass.GetBTypeWaitBillGatherListModel model) => model.OwnerType;
        public static string GetPlatform(Model.JsonClass.GetBTypeLendPTypeReportObject model) => model.Platform;
        public static string GetProfileId(Model.JsonClass.SubmitAddOrEditBtype model) => model.ProfileId;
        public static string GetSalerId(Model.JsonClass.GetStatsBoardOfBuyReportObject model) => model.SalerId;
        public static string GetSelection(Model.JsonClass.GetSaleDetailReportRootObject model) => model.Selection;
        public static string GetSignature(Model.JsonClass.GetUserCloudPrintTeamPrinterListObj model) => model.Signature;
        public static string GetTableName(Model.JsonClass.SubmitAddOrEditBtype model) => model.TableName;
        public static string GetUserId(Model.JsonClass.GetStockAreaReportRootObject model) => model.UserId;
        public static string GetUserId(Model.JsonClass.GetStockDetailReportRootObject model) => model.UserId;
        public static string GetUserPwd(Model.JsonClass.GetStatsBoardOfInstantSumReportsObject model) => model.UserPwd;
        public static string GetValue(Model.JsonClass.SubmitAddOrEditBtype model) => model.LoginID;
        public static string GetValue(Model.JsonClass.SubmitExchangePrizeBillObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetBTypeLendPTypeReportObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetCollectionTotalSumReportObj model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetPTypeHistorySaleReportObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetUserSignDataUserListObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetOrderReportOfBTypeObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetTaskScheduleReportObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetDaySalePTypeList model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetBTypeDaySaleModel model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetDaySaleBTypeList model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetApprovedRootObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetPTypeImageRootListObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetBTypeAPARTotalObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.LookBTypeNoteRootObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetEmployeeSaleReportRootObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetSaleDetailReportRootObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetDispatchBillListModel model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetDispatchBillStatusListModel model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetCostReportRootObject model) => model.LoginID;
        public static string GetValue(Model.JsonClass.GetOrderReportOfETypeObject model) => model.LoginID;
        public static string GetValue(Model.PubInterModel model) => model.LoginID;
        public static string GetValue(Model.JsonClass.DispatchUserGetBillObject model) => model.LoginID;
    }

    public class Marker059
    {
        public static void Set(Model.JsonClass.GetBTypeAPTotalReportRootObject model, string value) => model.DateType = value;
        public static void SetValue(Model.JsonClass.GetBTypeAPTotalReportRootObject model, string value) => model.DateType = value;
    }

    public class Marker063
    {
        public static string GetDatabase(Model.JsonClass.GetATypeTotalDetailReportRootObject model) => model.Database;
        public static string GetDbName(Model.JsonClass.GetATypeTotalDetailReportRootObject model) => model.DbName;
    }

    public class Marker068
    {
        public static StringBuilder Append(StringBuilder sb, string value) => sb.Append(value);
        public static StringBuilder Append(StringBuilder sb, object value) => sb.Append(value);
        public static StringBuilder AppendLine(StringBuilder sb, string value) => sb.AppendLine(value);
        public static StringBuilder AppendText(StringBuilder sb, string value) => sb.Append(value);
        public static StringBuilder Invoke(StringBuilder sb, string value) => sb.Append(value);
    }

    public class Marker070
    {
        public static string Get(Model.JsonClass.GetBTypeAPTotalReportRootObject model) => model.SalesCode;
        public static string GetValue(Model.JsonClass.GetBTypeAPTotalReportRootObject model) => model.SalesCode;
    }

    public class Marker078
    {
        public static string GetStatus(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.Overdue;
        public static string Get(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.Overdue;
        public static string GetOverdue(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.Overdue;
        public static string GetValue(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.Overdue;
    }

    public class Marker083
    {
        public static string GetAction(Model.JsonClass.TodayDataaRootObject model) => model.Action;
        public static string GetFirstKey(Model.JsonClass.TodayDataaRootObject model) => model.FirstKey;
    }

    public class Marker087
    {
        internal static DataTable Load(DBUtility.PhoneInterface.ERPA8Top_98_3 obj, string dbName, string where) => obj.GetGoodsstocksCYList(dbName, where);
    }

    public class Marker093
    {
        public static bool IsSet(Model.UserMgtClassModel.ZENMEFENLoginGetInfoReqData model) => model.Marker093;
    }

    public class Marker104
    {
        public static DataSet Query(global::DBUtility.DbHelperSQL helper, string sql, int times) => helper.Query(sql, times);
        public static DataSet DataTableQuery(global::DBUtility.DbHelperSQL helper, string sql, int times) => helper.Query(sql, times);
    }

    public class Marker108
    {
        public static string GetValue(Model.JsonClass.GetApprovedRootObject model) => model.Marker108;
    }

    public class Marker109
    {
        public static string GetSortType(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.SortType;
        public static string GetValue(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.SortType;
    }

    public class Marker111
    {
        public static string GetValue(object item) => Convert.ToString(item);
    }

    public class Marker113
    {
        public static void SetValue(Model.JsonClass.GetIncomeStatementReport model, string value) => model.Marker113 = value;
    }

    public class Marker117
    {
        public static string GetPersonnel(Model.JsonClass.GetBTypeLendPTypeReportObject model) => model.Personnel;
        public static string GetValue(Model.JsonClass.GetBTypeLendPTypeReportObject model) => model.Personnel;
    }

    public class Marker118
    {
        public static DataTable LocalDataTable(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
    }

    public class Marker120
    {
        public static DateTime Parse(string value) => Convert.ToDateTime(value);
        public static DateTime ParseDate(string value) => Convert.ToDateTime(value);
        public static DateTime ToDate(string value) => Convert.ToDateTime(value);
        public static DateTime ToDateTime(string value) => Convert.ToDateTime(value);
    }

    public class Marker132
    {
        public static string Get(Model.JsonClass.GetProcurementGoodsStatObject model) => model.Marker132;
        public static string GetValue(Model.JsonClass.GetProcurementGoodsStatObject model) => model.Marker132;
    }

    public class MethodProxy
    {
        public static void Invoke(DBUtility.WEBEditionName.DraviDexV40 obj, string billNumberId, string dbName) => obj.InsertPtype(billNumberId, dbName);
    }

    public class ModelCodeReader
    {
        public static string Read(Model.JsonClass.AddNewBtypeRootObject model) => model.ModelCode;
    }

    public class ModelFieldReader
    {
        public static string GetValue(Model.JsonClass.GetCheckDownLoadStateObject model) => model.ModelFieldReader;
    }

    public class ModelNameReader
    {
        public static string ReadName(Model.JsonClass.GetDispatchShareUrlObject model) => model.Name;
    }

    public class ModelSearchReader
    {
        public static string Get(Model.ShoppingClassModel.GetPTypeClassTopModel model) => model.ModelSearchReader;
        public static string ReadValue(Model.ShoppingClassModel.GetPTypeClassTopModel model) => model.ModelSearchReader;
    }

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

    public class ModelTimeReader
    {
        public static string ReadTime(Model.JsonClass.GetDispatchShareUrlObject model) => model.Time;
    }
}

namespace Helpers
{
    public class MapleForge : Support.MapleForge { }

    public class Marker009 : Support.Marker009 { }

    public class Marker068 : Support.Marker068 { }

    public class Marker120 : Support.Marker120 { }
}

namespace DBUtility.WEBEditionName.Lookups
{
    public class MemberReader
    {
        internal static string Read(DBUtility.WEBEditionName.ERPV3DravoZo_98_3 obj) => obj.CreateNewID();
    }
}
