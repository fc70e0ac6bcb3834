// Call-forwarding classes the obfuscated files call (group P3).
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0810
    {
        public static void Send(DBUtility.PhoneInterface.SendMessageXG sender, DataTable table, int first, int second, int third, int fourth, string billId, string receivers, string userNo, string tag, string extra) => DBUtility.MDataService.SetSendMessageXG(sender, table, first, second, third, fourth, billId, receivers, userNo, tag, extra);
        public static void SendMessages(DBUtility.PhoneInterface.SendMessageXG sender, DataTable table, int first, int second, int third, int fourth, string billId, string receivers, string userNo, string tag, string extra) => DBUtility.MDataService.SetSendMessageXG(sender, table, first, second, third, fourth, billId, receivers, userNo, tag, extra);
    }

    public class SingletonHolder0812
    {
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfDeliveredBillObject model) => model.DateStart;
    }

    public class SingletonHolder0814
    {
        public static void Set(Model.JsonClass.GetProcurementGoodsStatObject back, string value) => back.StatWay = value;
        public static void SetValue(Model.JsonClass.GetProcurementGoodsStatObject back, string value) => back.StatWay = value;
    }

    public class SingletonHolder0816
    {
        public static void Assign(Model.PrintARAP model, string value) => model.BTypeCName = value;
        public static void Set(Model.PrintARAP model, string value) => model.BTypeCName = value;
    }

    public class SingletonHolder0823
    {
        public static string Get(Model.JsonClass.GetDaySalePTypeList model) => model.QueryType;
        public static string GetValue(Model.JsonClass.GetDaySalePTypeList model) => model.QueryType;
    }

    public class SingletonHolder0832
    {
        public static void Assign(Model.Belrator_UpimageModel model, string value) => model.dm = value;
        public static void Set(Model.Belrator_UpimageModel model, string value) => model.dm = value;
    }

    public class SingletonHolder0833
    {
        public static string GetValue(Model.JsonClass.LookBTypeNoteRootObject m) => m.BillNumber;
    }

    public class SingletonHolder0834
    {
        public static string Get(Model.JsonClass.GetProcurementSupplierStatObject back) => back.CorpName;
        public static string GetValue(Model.JsonClass.GetProcurementSupplierStatObject back) => back.CorpName;
    }

    public class SingletonHolder084
    {
        public static string GetKey(Model.JsonClass.GetCostReportRootObject back) => back.YEAR;
    }

    public class SingletonHolder0856
    {
        public static bool AreEqual(string text, string value) => text == value;
        public static bool Invoke(string text, string value) => text == value;
        public static bool Matches(string text, string value) => text == value;
    }

    public class SingletonHolder0883
    {
        public static void Set(Model.CloudPrintARAP model, string value) => model.BeforeARAPTotal = value;
    }

    public class SingletonHolder0893
    {
        public static string Invoke(Model.JsonClass.PTypeRootObject back) => back.BarCode;
        public static string Read(Model.JsonClass.PTypeRootObject back) => back.BarCode;
    }

    public class SingletonHolder0896
    {
        public static string GetFilterValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillHeadOfPTypeBill model) => model.BillType;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillHeadOfPTypeBill model) => model.BillType;
    }

    public class SingletonHolder09
    {
        public static string Get(Model.JsonClass.DispatchUserGetBillObject model) => model.BillTypeID;
        public static string GetBillType(Model.JsonClass.DispatchUserGetBillObject model) => model.BillTypeID;
        public static string GetValue(Model.JsonClass.DispatchUserGetBillObject model) => model.BillTypeID;
    }

    public class SingletonHolder091
    {
        public static string GetOperatorId(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.ZENMEFENUserID;
    }

    public class SingletonHolder0923
    {
        public static string Get(Model.JsonClass.GetProcurementGoodsStatObject back) => back.StatWay;
        public static string GetValue(Model.JsonClass.GetProcurementGoodsStatObject back) => back.StatWay;
    }

    public class SingletonHolder0924
    {
        public static string GetValue(Model.JsonClass.BillBodyGetPTypeSerialObject m) => m.SalesOrders;
    }

    public class SingletonHolder097
    {
        public static void Set(Model.JsonClass.GetProcurementSupplierStatObject back, string value) => back.StatWay = value;
        public static void SetValue(Model.JsonClass.GetProcurementSupplierStatObject back, string value) => back.StatWay = value;
    }

    public class SingletonHolder0973
    {
        public static string GetValue(Model.JsonClass.GetApprovedRootObject model) => model.FUserID;
    }

    public class SingletonHolder0982
    {
        public static string GetValue(Model.JsonClass.GetApprovedRootObject model) => model.FDeptID;
    }

    public class SingletonHolder099
    {
        public static object GetAt(List<object> items, int index) => items[index];
        public static object GetElement(List<object> items, int index) => items[index];
        public static object GetItem(List<object> items, int index) => items[index];
        public static object GetListItem(List<object> items, int index) => items[index];
    }

    public class SingletonHolder0992
    {
        public static string GetValue(Model.Web_Query.Query_UploadImages qu) => qu.EndDate;
    }

    public class SingletonHolder0994
    {
        public static int ToInt(decimal value) => System.Convert.ToInt32(value);
        public static int ToInt32(decimal value) => System.Convert.ToInt32(value);
    }

    public class SingletonHolder0995
    {
        public static DataTable Execute(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable ExecuteDataTable(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable ExecuteTable(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable Fill(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable FillDataTable(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable FillTable(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable GetDataTable(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable GetDataTableBySqlUsesDt(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable GetLocation(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable Query(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable QueryTable(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
        public static DataTable ReplaceDataTable(DBUtility.DbHelperSQL helper, string sql, DataTable table) => helper.FillDataTable(sql, table);
    }

    public class SingletonHolder1002
    {
        public static string GetValue(Model.JsonClass.GetTaskScheduleReportObject back) => back.ReportType;
    }

    public class SingletonHolder1032
    {
        public static int Compare(System.Globalization.Calendar calendar, int year, int month) => calendar.GetDaysInMonth(year, month);
        public static int Compute(System.Globalization.Calendar calendar, int year, int month) => calendar.GetDaysInMonth(year, month);
        public static int GetDays(System.Globalization.Calendar calendar, int year, int month) => calendar.GetDaysInMonth(year, month);
        public static int GetDaysInMonth(System.Globalization.Calendar calendar, int year, int month) => calendar.GetDaysInMonth(year, month);
    }

    public class SingletonHolder1033
    {
        public static string Get(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model) => model.typ;
        public static string GetValue(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model) => model.typ;
    }

    public class SingletonHolder1036
    {
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeListBySearchDataReqData model) => model.SearchValue;
    }

    public class SingletonHolder1037
    {
        public static string GetBTypeClassId(Model.JsonClass.GetBTypeLendPTypeReportObject m) => m.BTypeID.ToString();
        public static string GetValue(Model.JsonClass.GetBTypeLendPTypeReportObject m) => m.BTypeID.ToString();
    }

    public class SingletonHolder1038
    {
        public static string GetBillKey(Model.JsonClass.GetBillGatherData model) => model.FTypeID;
    }

    public class SingletonHolder104
    {
        public static int Invoke(DBUtility.WEBEditionName.BaseWEBEditionName edition, string billNumberId, string dbName, string billType, string userId) => System.Convert.ToInt32(DBUtility.WEBEditionName.WebEditionDataAccess.GetPromoType(billNumberId, dbName, billType, userId));
    }

    public class SingletonHolder1045
    {
        public static string GetCategory(Model.JsonClass.GetStatsBoardOfBuyReportObject model) => model.Type;
        public static string GetProductUid(Model.JsonClass.GetStatsBoardOfBuyReportObject model) => model.Type;
    }

    public class SingletonHolder105
    {
        public static void Set(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model, string value) => model.typ = value;
        public static void SetValue(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model, string value) => model.typ = value;
    }

    public class SingletonHolder106
    {
        public static bool Execute(string name, string value) => name.Contains(value);
        public static string GetValue(Model.JsonClass.GetOrderReportOfBTypeObject back) => back.c_id;
    }

    public class SingletonHolder1063
    {
        public static string Invoke(Model.JsonClass.PTypeRootObject back) => back.ID;
        public static string Read(Model.JsonClass.PTypeRootObject back) => back.ID;
    }

    public class SingletonHolder1065
    {
        public static double Convert(object value) => System.Convert.ToDouble(value);
        public static double ConvertValue(object value) => System.Convert.ToDouble(value);
        public static int Invoke(object value) => System.Convert.ToInt32(value);
        public static int Parse(object value) => System.Convert.ToInt32(value);
        public static int ParseInt(object value) => System.Convert.ToInt32(value);
        public static int ToInt(object value) => System.Convert.ToInt32(value);
        public static int ToInt32(object value) => System.Convert.ToInt32(value);
        public static int ToNumber(object value) => System.Convert.ToInt32(value);
    }

    public class SingletonHolder1068
    {
        public static string GetValue(Model.JsonClass.GetStockAreaReportRootObject m) => m.STypeID;
    }

    public class SingletonHolder1088
    {
        public static string GetValue(Model.JsonClass.GetTaskScheduleReportObject back) => back.ReportType;
    }

    public class SingletonHolder1093
    {
        public static string GetBeginDate(Model.JsonClass.GetATypeTotalDetailReportRootObject model) => model.StartTime;
        public static string GetValue(Model.JsonClass.GetATypeTotalDetailReportRootObject model) => model.StartTime;
    }

    public class SingletonHolder1094
    {
        public static string GetValue(Model.InsertVip back) => back.Sex;
    }

    public class SingletonHolder1105
    {
        public static string Get(Model.JsonClass.GetProcurementSupplierStatObject back) => back.supplierCode;
        public static string GetValue(Model.JsonClass.GetProcurementSupplierStatObject back) => back.supplierCode;
    }

    public class SingletonHolder1106
    {
        public static string Get(Model.JsonClass.GetProcurementSupplierStatObject back) => back.DbName;
        public static string GetValue(Model.JsonClass.GetProcurementSupplierStatObject back) => back.DbName;
    }

    public class SingletonHolder111
    {
        public static bool Invoke(DBUtility.WEBEditionName.BaseWEBEditionName edition, string billNumberId, string dbName, string billType, string userId) => DBUtility.WEBEditionName.WebEditionDataAccess.IsRecharge(billNumberId, dbName, billType, userId);
    }

    public class SingletonHolder1112
    {
        public static string GetSearchNo(Model.JsonClass.GetBTypeWaitBillGatherListModel model) => model.Number;
    }

    public class SingletonHolder1125
    {
        public static string GetSearchValue(Model.JsonClass.GetBTypeLendPTypeReportObject m) => m.PTypeID.ToString();
        public static string GetValue(Model.JsonClass.GetBTypeLendPTypeReportObject m) => m.PTypeID.ToString();
    }

    public class SingletonHolder1127
    {
        public static string GetFilter(Model.JsonClass.GetSaleDetailReportRootObject m) => m.JobNo;
        public static string GetValue(Model.JsonClass.GetSaleDetailReportRootObject m) => m.JobNo;
    }

    public class SingletonHolder1132
    {
        public static double Ceiling(double value) => System.Math.Ceiling(value);
        public static double RoundUp(double value) => System.Math.Ceiling(value);
    }

    public class SingletonHolder1134
    {
        public static string Get(Model.JsonClass.GetDaySaleBTypeList back) => back.pluid;
        public static string GetValue(Model.JsonClass.GetDaySaleBTypeList back) => back.pluid;
    }

    public class SingletonHolder1135
    {
        public static string GetFirstFilter(Model.JsonClass.GetBillDateorPersonRootObject back) => back.BillDateWhere;
    }

    public class SingletonHolder1156
    {
        public static string GetValue(Model.JsonClass.GetTaskScheduleReportObject back) => back.Month;
    }

    public class SingletonHolder116
    {
        public static string Get(Model.JsonClass.GetProcurementSupplierStatObject back) => back.beginDate;
        public static string GetValue(Model.JsonClass.GetProcurementSupplierStatObject back) => back.beginDate;
    }

    public class SingletonHolder1166
    {
        public static string Read(Model.JsonClass.AddNewBtypeRootObject model) => model.Btype;
    }

    public class SingletonHolder1188
    {
        public static T ElementAt<T>(IList<T> items, int index) => items[index];
    }

    public class SingletonHolder1206
    {
        public static string Get(Model.JsonClass.GetBTypeDaySaleModel back) => back.BTypeID;
        public static string GetValue(Model.JsonClass.GetBTypeDaySaleModel back) => back.BTypeID;
    }

    public class SingletonHolder1213
    {
        public static string GetKeyValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillHeadOfPTypeBill model) => model.GraspBillID;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillHeadOfPTypeBill model) => model.GraspBillID;
    }

    public class SingletonHolder1214
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadSourceBillLoading csbl) => csbl.FOrgID;
    }

    public class SingletonHolder1216
    {
        public static object GetCurrentItem(System.Collections.IEnumerator enumerator) => enumerator.Current;
    }

    public class SingletonHolder1217
    {
        public static void ExecuteProcedure(Model.JsonClass.GetPTypeStockQtyObject back, string value) => back.IFSQL = value;
    }

    public class SingletonHolder1218
    {
        public static string GetSecondKey(Model.JsonClass.GetSerialBillRootObject back) => back.BillNumber;
    }

    public class SingletonHolder122
    {
        public static string GetValue(Model.JsonClass.GetProcurementDetailObject back) => back.STypeID;
    }

    public class SingletonHolder1225
    {
        public static string TrimEnd(string text, char[] chars) => text.TrimEnd(chars);
    }

    public class SingletonHolder1236
    {
        public static void SetValue(Model.JsonClass.GetTaskScheduleReportObject back, string value) => back.ProCode = value;
    }

    public class SingletonHolder1254
    {
        public static string Get(Model.Web_Query.GetDispatchBillSetDataModel data) => data.SelWhere;
    }

    public class SingletonHolder1258
    {
        public static string GetOrder(Model.RalmevelZenmefenModel.GetZENMEFENUserPtypeModel model) => model.ParID;
    }

    public class SingletonHolder1262
    {
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfAllocatedBillObject model) => model.Owner;
    }

    public class SingletonHolder1263
    {
        public static string GetNum(Model.JsonClass.GetPTypeHistorySaleReportObject m) => m.ENumber;
        public static string GetValue(Model.JsonClass.GetPTypeHistorySaleReportObject m) => m.ENumber;
    }

    public class SingletonHolder1268
    {
        public static void Assign(Model.Belrator_UpimageDetaModel model, string value) => model.Type = value;
        public static void Set(Model.Belrator_UpimageDetaModel model, string value) => model.Type = value;
    }

    public class SingletonHolder127
    {
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeListBySearchDataReqData model) => model.SearchType;
    }

    public class SingletonHolder1272
    {
        public static void Assign(Model.Belrator_UpimageDetaModel model, string value) => model.pageID = value;
        public static void Set(Model.Belrator_UpimageDetaModel model, string value) => model.pageID = value;
    }

    public class SingletonHolder1283
    {
        public static string GetKey(Model.JsonClass.GetOrderCallBodyList json) => json.BillCode;
    }

    public class SingletonHolder1285
    {
        public static List<object> CreateList() => new List<object>();
    }

    public class SingletonHolder0464
    {
        public static string GetThirdFilter(Model.JsonClass.GetBillDateorPersonRootObject back) => back.STypeID_;
    }

    public class SingletonHolder502
    {
        public static bool Invoke(DBUtility.WEBEditionName.BaseWEBEditionName edition, string billNumberId, string dbName, string billType, string userId) => DBUtility.WEBEditionName.WebEditionDataAccess.IsPromotionsXT(billNumberId, dbName, billType, userId);
    }

    public class SingletonHolder1294
    {
        public static string AndName(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string AppendWhereOCode(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string Apply(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string Build(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildColumn(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildFilter(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildLimit(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildOrder(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildQueryWhere(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildSumColumn(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildTimeCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string BuildWhere(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetAuditCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetAuthSql(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetDateSql(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetEmpCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetJsonCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetProcurementDetailPriceStat(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetStrLengthAndPadLeft(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetSubBranchWhere(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetTime(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetUserFilter(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetUserShopWhere(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string GetWhere(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string Invoke(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string LoadAllPhoneCustomers(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
        public static string StructPurchase(DBUtility.PhoneInterface.BasePhoneInterface phone, string number, string table, string field, string value) => phone.QueryConditionEx(number, table, field, value);
    }

    public class SingletonHolder1295
    {
        public static string Get(Model.Web_Query.GetDispatchBillSetDataModel data) => data.GpBalTime;
    }

    public class SingletonHolder1322
    {
        public static void SetValue(Model.Web_Query.Query_CarLoadBtypeSummary clbs, string value) => clbs.Search_Client_Type = value;
    }

    public class SingletonHolder1324
    {
        public static string Get(Model.Web_Query.Query_CarLoadBillIndex clbi) => clbi.THEndTime;
    }

    public class SingletonHolder1327
    {
        public static T Invoke<T>(IList<T> items, int index) => items[index];
    }

    public class SingletonHolder1332
    {
        public static string GetVValue(Model.JsonClass.GetPTypeHistorySaleReportObject m) => m.ClientName;
        public static string GetValue(Model.JsonClass.GetPTypeHistorySaleReportObject m) => m.ClientName;
    }

    public class SingletonHolder1335
    {
        public static string Get(Model.JsonClass.GetProcurementSupplierStatObject back) => back.employeeNO;
        public static string GetValue(Model.JsonClass.GetProcurementSupplierStatObject back) => back.employeeNO;
    }

    public class SingletonHolder1342
    {
        public static string GetValue(Model.JsonClass.GetOrderReportOfBTypeObject back) => back.orderStaffID;
    }

    public class SingletonHolder1346
    {
        public static string GetValue(Model.JsonClass.GetBTypeAPARTotalObject m) => m.BTypeIds;
    }

    public class SingletonHolder1358
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet db) => db.BillDate_Begin;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet db) => db.BillDate_Begin;
    }

    public class SingletonHolder136
    {
        public static string GetValue(Model.JsonClass.GetOrderReportOfBTypeObject back) => back.userID;
    }

    public class SingletonHolder135
    {
        public static string Execute(System.Reflection.Assembly assembly) => assembly.FullName;
    }
}
