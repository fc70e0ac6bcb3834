// Call-forwarding classes the obfuscated files call (group P3).
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0042
    {
        public static string Get(Model.JsonClass.BillMulBrandList item) => item.BarBill;
    }

    public class SingletonHolder0046
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet db) => db.CarLoadIDs;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet db) => db.CarLoadIDs;
    }

    public class SingletonHolder0055
    {
        public static string GetSearchType(Model.JsonClass.GetBTypeWaitBillGatherListModel model) => model.SearchType;
    }

    public class SingletonHolder011
    {
        public static DataTable Load(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string where) => phone.GetFeiYongCYList(dbName, where);
    }

    public class SingletonHolder0133
    {
        public static string GetShopId(Model.JsonClass.GetGoodsNumberRootObject back) => back.KTypeID;
        public static string GetValue(Model.JsonClass.GetGoodsNumberRootObject back) => back.KTypeID;
    }

    public class SingletonHolder0155
    {
        public static string Get(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.KTypeID;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.KTypeID;
        public static string GetWarehouseId(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.KTypeID;
    }

    public class SingletonHolder033
    {
        public static DBUtility.PhoneInterface.BasePhoneInterface Invoke(string editionName) => DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(editionName);
    }

    public class SingletonHolder0374
    {
        public static string GetSortField(Model.JsonClass.GetBTypeWaitBillGatherListModel model) => model.SortField;
    }

    public class SingletonHolder0410
    {
        public static void SetValue(Model.JsonClass.GetEmployeeSaleReportRootObject m, string value) => m.StatWay = value;
    }

    public class SingletonHolder0466
    {
        public static DataTable BuildTable(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string where) => phone.GetGoodsstocksCYList(dbName, where);
        public static DataTable Load(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string where) => phone.GetGoodsstocksCYList(dbName, where);
    }

    public class SingletonHolder0503
    {
        public static string DateToString(ref System.DateTime value) => value.ToString();
        public static string Format(ref System.DateTime value) => value.ToString();
        public static string FormatDate(ref System.DateTime value) => value.ToString();
        public static string FormatDateTime(ref System.DateTime value) => value.ToString();
        public static string ToDateString(ref System.DateTime value) => value.ToString();
        public static string ToText(ref System.DateTime value) => value.ToString();
        public static string Invoke(ref System.DateTime value) => value.ToString();
        public static DBUtility.WEBEditionName.BaseWEBEditionName Get(string editionName) => DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(editionName);
        public static DBUtility.WEBEditionName.BaseWEBEditionName Invoke(string editionName) => DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(editionName);
    }

    public class SingletonHolder0506
    {
        public static string GetValue(Model.JsonClass.GetEmployeeSaleReportRootObject m) => m.OrderType;
    }

    public class SingletonHolder0533
    {
        public static string GetSecondKey(Model.JsonClass.TodayDataaRootObject back) => back.ShopID;
        public static string GetUserId(Model.JsonClass.TodayDataaRootObject back) => back.UserID;
    }

    public class SingletonHolder0602
    {
        public static void SetValue(Model.JsonClass.GetBalanceSheetReport model, string value) => model.ShowZero = value;
    }

    public class SingletonHolder0615
    {
        public static void SetValue(Model.JsonClass.GetIncomeStatementReport model, string value) => model.ShowZero = value;
    }

    public class SingletonHolder0634
    {
        public static string GetValue(Model.JsonClass.GetStockAreaReportRootObject m) => m.CTMType;
    }

    public class SingletonHolder0713
    {
        public static void Execute(System.AppDomain domain, System.ResolveEventHandler handler) => domain.ResourceResolve += handler;
        public static string Invoke(DBUtility.WEBEditionName.BaseWEBEditionName edition, string cycle) => ((DBUtility.WEBEditionName.ERPV3DravoZo_98_3)edition).GetPromoCycle(cycle);
    }

    public class SingletonHolder0752
    {
        public static string GetValue(Model.JsonClass.GetAuditBillQty model) => model.EndDate;
    }

    public class SingletonHolder0775
    {
        public static string Invoke(DBUtility.WEBEditionName.BaseWEBEditionName edition, string cycle) => ((DBUtility.WEBEditionName.DraviDexV40)edition).GetPromoCycle(cycle);
    }

    public class SingletonHolder0792
    {
        public static System.DateTime GetDate(Model.JsonClass.GetBillCodeModel model) => System.Convert.ToDateTime(model.BillDate);
    }

    public class SingletonHolder0824
    {
        public static string GetMapBtypeLoadOut(DBUtility.WEBEditionName.IxreDex_12_0 edition, Model.Web_Query.Query_CarLoadBtypeSummary clbs, string dispatchBillType, ref string strWhere, ref string strWhere2, string dbName) => edition.GetSearchMapPointBody(clbs, dispatchBillType, ref strWhere, ref strWhere2, dbName);
    }

    public class SingletonHolder0853
    {
        public static string GetExtra(Model.JsonClass.UnitList unit) => unit.Extra;
        public static string Invoke(Model.JsonClass.UnitList unit) => unit.Extra;
    }

    public class SingletonHolder0873
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet db) => db.Mobiles;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet db) => db.Mobiles;
    }

    public class SingletonHolder0904
    {
        public static DataTable Load(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string where) => ((DBUtility.PhoneInterface.ERPA8Top_98_3)phone).GetBelrator_CommentCYList(dbName, where);
    }

    public class SingletonHolder0934
    {
        public static DataTable Load(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string where) => ((DBUtility.PhoneInterface.ERPA8Top_98_3)phone).GetGroupSalePTypeCYList(dbName, where);
    }

    public class SingletonHolder0976
    {
        public static DataTable Load(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string where) => ((DBUtility.PhoneInterface.ERPA8Top_98_3)phone).GetBillBusineTypeCYList(dbName, where);
    }

    public class SingletonHolder1074
    {
        public static string Get(Model.JsonClass.DispatchUserGetBillObject model) => model.DbName;
        public static string Get(Model.JsonClass.GetBTypeDaySaleModel model) => model.DBName;
        public static string Get(Model.JsonClass.GetDaySaleBTypeList model) => model.DBSourceType;
        public static string Get(Model.JsonClass.GetDaySalePTypeList model) => model.DBSourceType;
        public static string Get(Model.JsonClass.GetDispatchBillStatusListModel model) => model.ucode;
        public static string Get(Model.JsonClass.GetSignDetailBySignID model) => model.DbName;
        public static string Get(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject model) => model.DBName;
        public static string Get(Model.JsonClass.SubmitGraspBillPrintSuccess model) => model.DbName;
        public static string GetCid(Model.JsonClass.GetGoodsNumberRootObject model) => model.DbName;
        public static string GetCode(Model.JsonClass.GetStockDeliveryOfUnallocatedBillObject model) => model.dbname;
        public static string GetCode(Model.JsonClass.BillSubmitGraspCloudPrintModel.Root model) => model.DbName;
        public static string GetCompanyId(Model.JsonClass.GetStatsBoardOfBuyReportObject model) => model.Account;
        public static string GetCompanyId(Model.JsonClass.GetStatsBoardOfETypeVistReportObject model) => model.DbName;
        public static string GetConnection(Model.JsonClass.PTypeRootObject model) => model.DbName;
        public static string GetConnection(Model.JsonClass.SubmitAddOrEditBtype model) => model.databaseName;
        public static string GetConnectionKey(Model.JsonClass.DispatchBill model) => model.Db;
        public static string GetConnectionKey(Model.JsonClass.GetStatsBoardOfBuyReportObject model) => model.Account;
        public static string GetConnectionKey(Model.JsonClass.GetStatsBoardOfInstantSumReportsObject model) => model.Account;
        public static string GetConnectionKey(Model.JsonClass.GetWorkBenchBTypeColligateDataObject model) => model.AccBook;
        public static string GetConnectionName(Model.JsonClass.PTypeRootObject model) => model.DbName;
        public static string GetConnectionName(Model.JsonClass.TodayDataaRootObject model) => model.DbName;
        public static string GetDBName(Model.JsonClass.DispatchUserGetBillObject model) => model.DbName;
        public static string GetDBName(Model.JsonClass.GetBTypeLendPTypeReportObject model) => model.DBName;
        public static string GetDBName(Model.JsonClass.GetWorkBenchBTypeColligateDataObject model) => model.AccBook;
        public static string GetDatabase(Model.JsonClass.GetCostReportRootObject model) => model.DBNum;
        public static string GetDatabase(Model.JsonClass.GetDaySalePTypeList model) => model.DBSourceType;
        public static string GetDatabase(Model.JsonClass.GetGoodsNumberRootObject model) => model.DbName;
        public static string GetDatabase(Model.JsonClass.GetSaleDetailReportRootObject model) => model.DbName;
        public static string GetDatabase(Model.JsonClass.GetSignDetailBySignID model) => model.DbName;
        public static string GetDatabase(Model.JsonClass.PTypeRootObject model) => model.DbName;
        public static string GetDatabaseId(Model.JsonClass.GetDaySaleBTypeList model) => model.DBSourceType;
        public static string GetDatabaseName(Model.JsonClass.DispatchBill model) => model.Db;
        public static string GetDbKey(Model.JsonClass.GetDispatchBillListModel model) => model.UserCode;
        public static string GetDbKey(Model.JsonClass.GetGetVipCardTypeListObject model) => model.DbName;
        public static string GetDbKey(Model.PubInterModel model) => model.DBName;
        public static string GetDbKey(Model.JsonClass.SubmitAddOrEditBtype model) => model.databaseName;
        public static string GetDbKey(Model.JsonClass.TodayDataaRootObject model) => model.DbName;
        public static string GetDbKind(Model.JsonClass.GetSerialBillRootObject model) => model.DbName;
        public static string GetDbName(Model.JsonClass.GetBTypeHasDataImageType model) => model.DbName;
        public static string GetDbName(Model.JsonClass.GetBTypeLendPTypeReportObject model) => model.DBName;
        public static string GetDbName(Model.JsonClass.GetBalanceSheetReport model) => model.DbName;
        public static string GetDbName(Model.JsonClass.GetBillCodeModel model) => model.userCode;
        public static string GetDbName(Model.JsonClass.GetBillDateorPersonRootObject model) => model.DbName;
        public static string GetDbName(Model.JsonClass.GetCollectionTotalSumReportObj model) => model.Account;
        public static string GetDbName(Model.JsonClass.GetIncomeStatementReport model) => model.DbName;
        public static string GetDbName(Model.JsonClass.GetPTypeHistorySaleReportObject model) => model.DbName;
        public static string GetDbName(Model.JsonClass.GetPTypeImageRootListObject model) => model.DbName;
        public static string GetDbName(Model.JsonClass.GetStockAreaReportRootObject model) => model.DbName;
        public static string GetDbName(Model.JsonClass.GetStockDetailReportRootObject model) => model.DBName;
        public static string GetDbName(Model.JsonClass.LookBTypeNoteRootObject model) => model.DbName;
        public static string GetDbName(Model.JsonClass.PTypeRootObject model) => model.DbName;
        public static string GetDbName(Model.JsonClass.SubmitAddOrEditBtype model) => model.databaseName;
        public static string GetParameterId(Model.JsonClass.GetCheckPhoneBTypeObject model) => model.DbName;
        public static string GetParameterId(Model.JsonClass.GetManufactureBillQueryOfBillBody model) => model.DbName;
        public static string GetParameterId(Model.JsonClass.GetManufactureBillQueryOfBillHead model) => model.DbName;
        public static string GetParameterId(Model.JsonClass.GetOrderCallBodyList model) => model.DbName;
        public static string GetServiceAddress(Model.JsonClass.GetUserCloudPrintTeamPrinterListObj model) => model.DbName;
        public static string GetSource(Model.JsonClass.GetStatsBoardOfBuyReportObject model) => model.Account;
        public static string GetSource(Model.JsonClass.GetStatsBoardOfETypeVistReportObject model) => model.DbName;
        public static string GetSource(Model.JsonClass.SubmitStockDeliveryByAllocatedObject model) => model.AccountCode;
        public static string GetToken(Model.JsonClass.GetBTypeWaitBillGatherListModel model) => model.DbName;
        public static string GetToken(Model.JsonClass.GetBillGatherData model) => model.DBName;
        public static string GetUid(Model.JsonClass.GetStatsBoardOfBuyReportObject model) => model.Account;
        public static string GetUserCode(Model.JsonClass.GetDispatchBillListModel model) => model.UserCode;
        public static string GetUserName(Model.JsonClass.GetStatsBoardOfBuyReportObject model) => model.Account;
        public static string GetUserName(Model.JsonClass.GetStatsBoardOfInstantSumReportsObject model) => model.Account;
        public static string GetUserNo(Model.JsonClass.GetDispatchBillListModel model) => model.UserCode;
        public static string GetUserNo(Model.JsonClass.GetGetVipCardTypeListObject model) => model.DbName;
        public static string GetValue(Model.JsonClass.BillBodyGetPTypeSerialObject model) => model.DbName;
        public static string GetValue(Model.JsonClass.DispatchBill model) => model.Db;
        public static string GetValue(Model.JsonClass.DispatchUserGetBillObject model) => model.DbName;
        public static string GetValue(Model.JsonClass.GetApprovedRootObject model) => model.DbName;
        public static string GetValue(Model.JsonClass.GetAuditBillQty model) => model.DbName;
        public static string GetValue(Model.JsonClass.GetBTypeAPARTotalObject model) => model.DbName;
        public static string GetValue(Model.JsonClass.GetBTypeDaySaleModel model) => model.DBName;
        public static string GetValue(Model.JsonClass.GetCollectionTotalSumReportObj model) => model.Account;
        public static string GetValue(Model.JsonClass.GetDaySaleBTypeList model) => model.DBSourceType;
        public static string GetValue(Model.JsonClass.GetDaySalePTypeList model) => model.DBSourceType;
        public static string GetValue(Model.JsonClass.GetDispatchShareUrlObject model) => model.DbName;
        public static string GetValue(Model.JsonClass.GetEmployeeSaleReportRootObject model) => model.DbName;
        public static string GetValue(Model.JsonClass.GetFunctionHelpDescriptionObject model) => model.DbName;
        public static string GetValue(Model.JsonClass.GetGoodsNumberRootObject model) => model.DbName;
        public static string GetValue(Model.JsonClass.GetOrderReportOfBTypeObject model) => model.companyID;
        public static string GetValue(Model.JsonClass.GetOrderReportOfETypeObject model) => model.DbName;
        public static string GetValue(Model.JsonClass.GetPTypeHistorySaleReportObject model) => model.DbName;
        public static string GetValue(Model.JsonClass.GetPTypeStockCargoQtyObject model) => model.BaseAcc;
        public static string GetValue(Model.JsonClass.GetSaleDetailReportRootObject model) => model.DbName;
        public static string GetValue(Model.JsonClass.GetSaleTopDataListRootObject model) => model.DbName;
        public static string GetValue(Model.JsonClass.GetSignDetailBySignID model) => model.DbName;
        public static string GetValue(Model.JsonClass.GetStatsBoardOfBuyReportObject model) => model.Account;
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfAllocatedBillObject model) => model.DataBaseName;
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject model) => model.DBName;
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfDeliveredBillObject model) => model.DataBaseName;
        public static string GetValue(Model.JsonClass.GetStockKWTypeAreaReport model) => model.DbName;
        public static string GetValue(Model.JsonClass.GetTaskScheduleReportObject model) => model.DbName;
        public static string GetValue(Model.JsonClass.GetTaskScheduleYearListObject model) => model.DbName;
        public static string GetValue(Model.JsonClass.GetUserSignDataUserListObject model) => model.BaseAcc;
        public static string GetValue(Model.PubInterModel model) => model.DBName;
        public static string GetValue(Model.JsonClass.SubmitAddOrEditBtype model) => model.databaseName;
        public static string GetValue(Model.JsonClass.SubmitExchangePrizeBillObject model) => model.DbName;
        public static string Invoke(Model.JsonClass.PTypeRootObject model) => model.DbName;
        public static string Read(Model.JsonClass.AddNewBtypeRootObject model) => model.DbName;
        public static string Read(Model.JsonClass.GetCheckPhoneBTypeObject model) => model.DbName;
        public static string Read(Model.JsonClass.PTypeRootObject model) => model.DbName;
    }

    public class SingletonHolder1098
    {
        public static string GetValue(Model.JsonClass.GetEmployeeSaleReportRootObject m) => m.StockID;
    }

    public class SingletonHolder1118
    {
        public static DataTable LoadPage(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string where, int pageIndex) => ((DBUtility.PhoneInterface.ERPA8Top_98_3)phone).GetPTypeUnitCYList(dbName, where, pageIndex);
    }

    public class SingletonHolder1124
    {
        public static string GetValue(Model.JsonClass.GetStockDetailReportRootObject m) => m.EndDate;
    }

    public class SingletonHolder1133
    {
        public static object BuildColumns(DBUtility.PhoneInterface.BasePhoneInterface phone, string edition, string value) => phone.MoveToSX_ArapType_ALL(edition, value);
        public static object BuildExpression(DBUtility.PhoneInterface.BasePhoneInterface phone, string edition, string value) => phone.MoveToSX_ArapType_ALL(edition, value);
        public static object BuildHeader(DBUtility.PhoneInterface.BasePhoneInterface phone, string edition, string value) => phone.MoveToSX_ArapType_ALL(edition, value);
        public static object Invoke(DBUtility.PhoneInterface.BasePhoneInterface phone, string edition, string value) => phone.MoveToSX_ArapType_ALL(edition, value);
        public static object Lookup(DBUtility.PhoneInterface.BasePhoneInterface phone, string edition, string value) => phone.MoveToSX_ArapType_ALL(edition, value);
    }

    public class SingletonHolder1157
    {
        public static List<object> GetImageList(DBUtility.ImageQueryService service, byte[] image, string name, string dbName) => service.TableToModelAddData(image, name, dbName);
    }

    public class SingletonHolder1158
    {
        public static string GetValue(Model.JsonClass.GetBaiduSignBySignTypeRootObject model) => model.DbName;
    }

    public class SingletonHolder1194
    {
        public static DBUtility.ImageQueryService CreateService() => new DBUtility.ImageQueryService();
        public static DBUtility.ImageQueryService GetInstance() => new DBUtility.ImageQueryService();
    }

    public class SingletonHolder1203
    {
        public static DataTable Load(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string where) => phone.GetBTypeCYList(dbName, where);
    }

    public class SingletonHolder1212
    {
        public static string Get(Model.JsonClass.BillMulBrandList item) => item.BarCode;
    }

    public class SingletonHolder123
    {
        public static string GetValue(Model.JsonClass.GetDispatchShareUrlObject model) => model.BillNumberID;
    }

    public class SingletonHolder1246
    {
        public static string GetValue(Model.JsonClass.GetEmployeeSaleReportRootObject m) => m.StockID;
    }

    public class SingletonHolder1298
    {
        public static string GetValue(Model.JsonClass.GetIncomeStatementReport model) => model.UserCode;
    }

    public class SingletonHolder1312
    {
        public static string GetClassIds(Model.JsonClass.GetStatsBoardOfBuyReportObject model) => model.ClassIds;
        public static string GetValue(Model.JsonClass.GetStatsBoardOfBuyReportObject model) => model.ClassIds;
    }

    public class SingletonHolder1352
    {
        public static string BuildCondition(DBUtility.WEBEditionName.BaseWEBEditionName edition, bool state, string table, string field, string value) => DBUtility.DBHelper.GetNWZBle1SaleSQL(edition, state, table, field, value);
    }

    public class SingletonHolder1386
    {
        public static System.Collections.IList GetValue(Model.JsonClass.SubmitExchangePrizeBillObject back) => back.Codes;
    }

    public class SingletonHolder1402
    {
        public static int GetFlag(Model.JsonClass.GetCostReportRootObject back) => System.Convert.ToInt32(back.MY);
    }

    public class SingletonHolder1454
    {
        public static string GetOrderType(Model.JsonClass.GetBTypeWaitBillGatherListModel model) => model.OrderType;
    }

    public class SingletonHolder1482
    {
        public static string GetValue(Model.JsonClass.GetEmployeeSaleReportRootObject m) => m.KTypeID;
    }

    public class SingletonHolder19
    {
        public static string GetValue(Model.JsonClass.GetIncomeStatementReport model) => model.ShowType;
    }

    public class SingletonHolder562
    {
        public static DataTable Load(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string where) => phone.GetStockCYList(dbName, where);
    }

    public class SingletonHolder592
    {
        public static string Get(Model.JsonClass.BTypeBrandYSArApTotalDetail uPback) => uPback.VoucherType;
        public static string GetValue(Model.JsonClass.BTypeBrandYSArApTotalDetail uPback) => uPback.VoucherType;
    }

    public class SingletonHolder622
    {
        public static string GetValue(Model.JsonClass.GetOrderReportOfBTypeObject back) => back.ReportType;
    }

    public class SingletonHolder72
    {
        public static string Get(Model.JsonClass.BillMulBrandList item) => item.GoodsID;
    }

    public class SingletonHolder772
    {
        public static DataTable LoadPage(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string where, int pageIndex) => ((DBUtility.PhoneInterface.ERPA8Top_98_3)phone).GetStypePTypeUnitCYList(dbName, where, pageIndex);
    }

    public class SingletonHolder79
    {
        public static string Get(Model.JsonClass.BillMulBrandList item) => item.BillNumberID;
    }

    public class SingletonHolder83
    {
        public static string GetValue(Model.JsonClass.GetGoodsNumberRootObject back) => back.GType;
    }

    public class SingletonHolder047
    {
        public static string BuildCondition(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string BuildKey(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string BuildRangeValue(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string Combine(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string Compose(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string GetBillTypeCondition(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string GetCodeTypeValue(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string GetIdentification(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string Invoke(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
        public static string Resolve(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
    }

    public class SingletonHolder0483
    {
        public static string GetValue(Model.JsonClass.GetBalanceSheetReport model) => model.ShowType;
    }

    public class SingletonHolder0323
    {
        public static string[] GetFieldNames(DBUtility.WEBEditionName.BaseWEBEditionName edition, string dbName) => DBUtility.WEBEditionName.ERPA8Top_98_3.GetPointDisplayNameString(dbName);
    }

    public class SingletonHolder0494
    {
        public static int Invoke(DBUtility.WEBEditionName.BaseWEBEditionName edition, string id, string value, string dbName) => DBUtility.WEBEditionName.IxreDex_12_0.ImportFourthPorcess(id, value, dbName);
    }

    public class SingletonHolder0865
    {
        public static string BeDispatchWherePower(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string Build(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string BuildColumn(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string BuildCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => System.Convert.ToString(phone.EmplClient(field, value));
        public static string BuildDateCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string BuildFilter(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string BuildUpSql(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string BuildWhere(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => System.Convert.ToString(DBUtility.PhoneInterface.ERPV3DravoZo_98_3.AllReturnDisplay(field, value));
        public static string FormatCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => System.Convert.ToString(phone.EmplClient(field, value));
        public static string GetCondition(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string GetFittingStat(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string GetStypeIDWhere(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string GetWhereToStr(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string GetWord(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
        public static string Invoke(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => System.Convert.ToString(DBUtility.PhoneInterface.ERPV3DravoZo_98_3.AllReturnDisplay(field, value));
        public static string SelectValue(DBUtility.PhoneInterface.BasePhoneInterface phone, string field, string value) => DBUtility.PhoneInterface.ERPA8Top_98_3.GetConditionSql(field, value);
    }

    public class SingletonHolder132
    {
        public static int Invoke(DBUtility.WEBEditionName.BaseWEBEditionName edition, string id, string value, string dbName) => DBUtility.WEBEditionName.IxreDex_12_0.ImportSecondPorcess(id, value, dbName);
    }

    public class SingletonHolder0344
    {
        public static void ReportLogger(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string statWay) => DBUtility.PhoneInterface.ERPA8Top_98_3.SetBasicStat(dbName, statWay);
    }
}

namespace Helpers
{

    public class SingletonHolder0046 : Support.SingletonHolder0046 { }
    public class SingletonHolder0503 : Support.SingletonHolder0503 { }
    public class SingletonHolder0873 : Support.SingletonHolder0873 { }
    public class SingletonHolder1157 : Support.SingletonHolder1157 { }
}
