// Call-forwarding classes the obfuscated files call (group P2).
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
    public partial class InstanceHolder0022
    {
        public static string GetValue(BillBodyGetPTypeSerialObject m) => m.SalesOrders;
    }

    public class InstanceHolder003
    {
        public static void Invoke(BasePhoneInterface p, PTypeRootObject back) => ((DBUtility.PhoneInterface.IxreDex_12_0)p).ModifyImage(back);
    }

    public class InstanceHolder0062
    {
        public static string GetValue(GetPTypeHistorySaleReportObject m) => m.EName;
        public static string GetAttrValue(GetPTypeHistorySaleReportObject m) => m.EName;
    }

    public class InstanceHolder0063
    {
        public static string GetValue(GetTaskScheduleReportObject m) => m.TaskYear;
    }

    public class InstanceHolder0072
    {
        public static string Read(AddNewBtypeRootObject m) => m.Note;
    }

    public class InstanceHolder0073
    {
        public static string BuildContent(BasePhoneInterface p, string billId, string dbName) => p.GetDispatchMessage(billId, dbName);
        public static string GetReceiver(BasePhoneInterface p, string billId, string dbName) => p.GetDispatchMessage(billId, dbName);
        public static string Resolve(BasePhoneInterface p, string billId, string dbName) => p.GetDispatchMessage(billId, dbName);
    }

    public class InstanceHolder008
    {
        public static string Get(BTypeBrandYSArApTotalDetail m) => m.BType;
        public static string GetValue(BTypeBrandYSArApTotalDetail m) => m.BType;
    }

    public class InstanceHolder0082
    {
        public static string GetValue(Model.JsonClass.GetPTypeStockCargoQtyObject m) => m.cInvCode;
    }

    public class InstanceHolder01
    {
        public static void Set(GetDaySaleBTypeList m, string value) => m.SqlWhere = value;
        public static void SetValue(GetDaySaleBTypeList m, string value) => m.SqlWhere = value;
    }

    public class InstanceHolder0112
    {
        public static string Get(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData m) => m.PriceRule;
        public static string GetSortType(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData m) => m.PriceRule;
        public static string ReadValue(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData m) => m.PriceRule;
    }

    public class InstanceHolder0123
    {
        public static string Get(GetProcurementGoodsStatObject m) => m.CostCenter;
        public static string GetValue(GetProcurementGoodsStatObject m) => m.CostCenter;
    }

    public class InstanceHolder0132
    {
        public static string ToStringValue(object value) => value.ToString();
    }

    public class InstanceHolder014
    {
        public static string[] GetSettings(BaseWEBEditionName e, string dbName) => e.GetOtherOptionWay(dbName);
        public static string[] GetBodyFields(BaseWEBEditionName e, string dbName) => e.GetOtherOptionWay(dbName);
        public static string[] GetDateTimeColumnNames(BaseWEBEditionName e, string dbName) => e.GetOtherOptionWay(dbName);
    }

    public class InstanceHolder0143
    {
        public static string Resolve(string dbName) => BasePhoneInterface.GetUserType(dbName);
    }

    public partial class InstanceHolder019
    {
        public static string GetValue(GetBaiduSignBySignTypeRootObject m) => m.SignType;
    }

    public class InstanceHolder02
    {
        public static string GetValue(GetATypeTotalDetailReportRootObject m) => m.KeyCode;
        public static string GetInvcode(GetATypeTotalDetailReportRootObject m) => m.KeyCode;
    }

    public class InstanceHolder0202
    {
        public static string GetBillKey(GetSerialBillRootObject m) => m.BillNumber;
    }

    public partial class InstanceHolder021
    {
        public static string GetValue(Model.InsertVip m) => m.Remark;
    }

    public class InstanceHolder0212
    {
        public static string Get(Model.UserMgtClassModel.ZENMEFENLoginGetInfoReqData m) => new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(m);
    }

    public class InstanceHolder0213
    {
        public static int Invoke(string value) => Convert.ToInt32(value);
    }

    public class InstanceHolder0222
    {
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillDataOfATypeBill m) => m.OrgId;
        public static string GetQueryValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillDataOfATypeBill m) => m.OrgId;
    }

    public class InstanceHolder0223
    {
        public static string Read(GetManufactureBillQueryOfBillBody m) => m.BillID;
    }

    public class InstanceHolder0232
    {
        public static int Invoke(BaseWEBEditionName e, string dbName) => e.GetWorkDay(dbName);
        public static int GetTotal(BaseWEBEditionName e, string dbName) => e.GetWorkDay(dbName);
        public static int GetValue(BaseWEBEditionName e, string dbName) => e.GetWorkDay(dbName);
    }

    public class InstanceHolder0243
    {
        public static string BuildCondition(BaseWEBEditionName e, bool isNumber, string field, string value) => e.GetWhereCondition(isNumber, field, value);
        public static string BuildFragment(BaseWEBEditionName e, bool isNumber, string field, string value) => e.GetWhereCondition(isNumber, field, value);
        public static string BuildAppFilter(BaseWEBEditionName e, bool isNumber, string field, string value) => e.GetWhereCondition(isNumber, field, value);
        public static string BuildFilter(BaseWEBEditionName e, bool isNumber, string field, string value) => e.GetWhereCondition(isNumber, field, value);
    }

    public class InstanceHolder026
    {
        public static string GetMessage(Exception e) => e.Message;
        public static string Describe(Exception e) => e.Message;
        public static string Get(Exception e) => e.Message;
        public static string GetExceptionMessage(Exception e) => e.Message;
    }

    public class InstanceHolder0263
    {
        public static string Get(GetBTypeDaySaleModel m) => m.OperatorID;
        public static string GetValue(GetBTypeDaySaleModel m) => m.OperatorID;
    }

    public partial class InstanceHolder027
    {
        public static Exception CreateException(string message) => new Exception(message);
    }

    public class InstanceHolder0272
    {
        public static string GetKind(UnitList unit) => unit.PMode;
        public static string Invoke(UnitList unit) => unit.PMode;
    }

    public class InstanceHolder0273
    {
        public static int Execute(DbHelperSQL db, string sql, string logText) => db.ExecuteSql(sql, logText);
        public static int ExecuteNonQuery(DbHelperSQL db, string sql, string logText) => db.ExecuteSql(sql, logText);
    }

    public class InstanceHolder029
    {
        public static int GetLength(string s) => s.Length;
        public static int GetNumber(string s) => s.Length;
        public static int ParseInt(string s) => s.Length;
        public static int ToInt(string s) => s.Length;
        public static int ToNumber(string s) => s.Length;
        public static int Invoke(string s) => s.Length;
    }

    public class InstanceHolder0332
    {
        public static string Get(Model.Web_Query.Query_BillCheck q) => q.Update_End;
    }

    public class InstanceHolder0352
    {
        public static string GetValue(GetOrderReportOfBTypeObject m) => m.BeginDate;
    }

    public class InstanceHolder0353
    {
        public static string GetValue(BillBodyGetPTypeSerialObject m) => m.cbomInvCode;
    }

    public class InstanceHolder036
    {
        public static bool IsSet(Model.UserMgtClassModel.ZENMEFENLoginGetInfoReqData m) => m.IsOneLogin;
    }

    public class InstanceHolder0363
    {
        public static string GetValue(Model.InsertVip m) => m.CurrentPoints;
    }

    public class InstanceHolder037
    {
        public static void Add(List<SqlParameter> list, SqlParameter p) => list.Add(p);
    }

    public class InstanceHolder038
    {
        public static string GetInvcodes(GetATypeTotalDetailReportRootObject m) => m.Bt;
    }

    public partial class InstanceHolder039
    {
        public static string GetValue(GetDispatchShareUrlObject m) => m.BillID;
    }

    public class InstanceHolder0412
    {
        public static bool Contains(DataColumnCollection columns, string name) => columns.Contains(name);
    }

    public class InstanceHolder0422
    {
        public static string Get(BTypeBrandYSArApSumTotal m) => m.BType;
        public static string GetValue(BTypeBrandYSArApSumTotal m) => m.BType;
        public static string GetRowNum(BTypeBrandYSArApSumTotal m) => m.BType;
        public static string GetGridMergeStatus(BTypeBrandYSArApSumTotal m) => m.BType;
    }

    public class InstanceHolder0442
    {
        public static string GetValue(GetStockDetailReportRootObject m) => m.PTypeName;
    }

    public class InstanceHolder048
    {
        public static string Get(GetDaySalePTypeList m) => m.OperatorID;
        public static string GetValue(GetDaySalePTypeList m) => m.OperatorID;
    }

    public class InstanceHolder0493
    {
        public static string GetValue(GetStockKWTypeAreaReport m) => m.PageNo;
    }

    public class InstanceHolder050
    {
        public static string Get(GetDaySalePTypeList m) => m.Date;
        public static string GetValue(GetDaySalePTypeList m) => m.Date;
    }

    public class InstanceHolder0502
    {
        public static string[] GetDatabaseConn(BaseWEBEditionName e, string dbName) => e.GetAccordingDBToConn(dbName);
        public static string[] GetColumns(BaseWEBEditionName e, string dbName) => e.GetAccordingDBToConn(dbName);
    }

    public class InstanceHolder0523
    {
        public static string JoinStrings(string[] parts) => string.Concat(parts);
    }

    public class InstanceHolder054
    {
        public static int Invoke(DbHelperSQL db, string sql, SqlParameter[] parameters) => db.ExecuteSql(sql, parameters);
    }

    public class InstanceHolder058
    {
        public static string GetValue(ExchangePrizeBillCode code) => code.Code;
    }

    public class InstanceHolder060
    {
        public static string Get(Model.Web_Query.Query_CarLoadBillIndex q) => q.BeginDate;
    }

    public class InstanceHolder061
    {
        public static string GetValue(GetEmployeeSaleReportRootObject m) => m.TopNum;
    }

    public class InstanceHolder0612
    {
        public static DataSet Create() => new DataSet();
        public static DataSet CreateDataSet() => new DataSet();
    }

    public class InstanceHolder0622
    {
        public static string GetValue(GetCheckDownLoadStateObject m) => m.DbName;
    }

    public partial class InstanceHolder063
    {
        public static string GetValue(GetIncomeStatementReport m) => m.EndDate;
    }

    public class InstanceHolder0643
    {
        public static string BuildAuthSql(BasePhoneInterface p, string a, string b, string c, string d, string e) => p.GetFont(a, b, c, d, e);
        public static string BuildRightWhere(BasePhoneInterface p, string a, string b, string c, string d, string e) => p.GetFont(a, b, c, d, e);
        public static string BuildSelect(BasePhoneInterface p, string a, string b, string c, string d, string e) => p.GetFont(a, b, c, d, e);
        public static string GetBillCondition(BasePhoneInterface p, string a, string b, string c, string d, string e) => p.GetFont(a, b, c, d, e);
        public static string GetPagingSql(BasePhoneInterface p, string a, string b, string c, string d, string e) => p.GetFont(a, b, c, d, e);
        public static string BetweenDate(BasePhoneInterface p, string a, string b, string c, string d, string e) => p.GetFont(a, b, c, d, e);
    }

    public class InstanceHolder0652
    {
        public static string GetTag(GetDispatchBillListModel m) => m.UserCode;
        public static string GetUser(GetDispatchBillListModel m) => m.UserCode;
        public static string GetValue(GetDispatchBillListModel m) => m.UserCode;
        public static string GetValue(SubmitExchangePrizeBillObject m) => m.EditionName;
        public static string Get(DispatchBill m) => m.BillNumberID;
    }

    public class InstanceHolder067
    {
        public static string GetValue(GetBaiduSignBySignTypeRootObject m) => m.EndDate;
    }

    public class InstanceHolder0672
    {
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel m) => m.PriceRule;
        public static string GetRelationFID(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel m) => m.PriceRule;
        public static string GetSellerUserID(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel m) => m.PriceRule;
        public static string ReadMode(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel m) => m.PriceRule;
    }

    public class InstanceHolder0673
    {
        public static string Get(BTypeBrandYSArApSumTotal m) => m.CorpID;
        public static string GetValue(BTypeBrandYSArApSumTotal m) => m.CorpID;
        public static string GetDbName(BTypeBrandYSArApSumTotal m) => m.CorpID;
        public static string GetDBName(BTypeBrandYSArApSumTotal m) => m.CorpID;
    }

    public partial class InstanceHolder068
    {
        public static string GetValue(SubmitAddOrEditBtype m) => m.addOrEditFormUserID;
        public static string GetUserId(SubmitAddOrEditBtype m) => m.addOrEditFormUserID;
    }

    public class InstanceHolder0702
    {
        public static DateTime AddDays(ref DateTime date, double days) => date.AddDays(days);
        public static DateTime AddInterval(ref DateTime date, double days) => date.AddDays(days);
    }

    public class InstanceHolder071
    {
        public static string GetValue(GetStockAreaReportRootObject m) => m.KTypeID;
    }

    public class InstanceHolder0733
    {
        public static int Get(Model.Web_Query.GetDispatchBillSetDataModel m) => m.PageSize;
    }

    public class InstanceHolder0743
    {
        public static string GetValue(GetBaiduSignBySignTypeRootObject m) => m.BTypeID;
    }

    public class InstanceHolder077
    {
        public static string Invoke(BasePhoneInterface p, string strNo, string areaId) => p.GetWhere_ChildBAreaIDWhere(strNo, areaId);
        public static string Lookup(BasePhoneInterface p, string strNo, string areaId) => p.GetWhere_ChildBAreaIDWhere(strNo, areaId);
    }

    public class InstanceHolder079
    {
        public static string GetValue(BillBodyGetPTypeSerialObject m) => m.BodyIDs;
    }

    public class InstanceHolder0822
    {
        public static void Set(Model.CloudPrintARAP m, string value) => m.ARAPTotal = value;
    }

    public partial class InstanceHolder084
    {
        public static void Invoke(BaseWEBEditionName e, string billName, string dbName) => e.InsertHHEtype(billName, dbName);
    }

    public class InstanceHolder0853
    {
        public static int GetCount<T>(List<T> list) => list.Count;
    }

    public class InstanceHolder0372
    {
        public static T GetItem<T>(List<T> list, int index) => list[index];
    }

    public class InstanceHolder0863
    {
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeListBySearchDataReqData m) => m.PriceType;
    }

    public partial class InstanceHolder087
    {
        public static int Invoke(BaseWEBEditionName e, string billCode, string ktypeId, string dbName) => ((DBUtility.WEBEditionName.ERPA8Top_98_3)e).InsertPromotionKtype(billCode, ktypeId, dbName);
    }

    public class InstanceHolder0872
    {
        public static string GetValue(Model.JsonClass.GetPTypeStockCargoQtyObject m) => m.cWhCode;
    }

    public class InstanceHolder0873
    {
        public static bool IsWeek(BaseWEBEditionName e, string week, string dbName) => e.IsWeekMatch(week, dbName);
    }

    public class InstanceHolder0883
    {
        public static string Convert(CommonFunction f, DataTable table, DataRow row) => f.Fun_ConvertRowToJsonString(table, row);
        public static string ConvertRow(CommonFunction f, DataTable table, DataRow row) => f.Fun_ConvertRowToJsonString(table, row);
        public static string ConvertTable(CommonFunction f, DataTable table, DataRow row) => f.Fun_ConvertRowToJsonString(table, row);
    }

    public class InstanceHolder0893
    {
        public static string Get(Model.Web_Query.Query_BillCheck q) => q.Btypeid;
    }

    public partial class InstanceHolder092
    {
        public static string Get(Model.Web_Query.Query_BillCheck q) => q.BillDate_End;
    }

    public class InstanceHolder0922
    {
        public static StringBuilder AppendFormat(StringBuilder sb, string format, object arg0, object arg1) => sb.AppendFormat(format, arg0, arg1);
        public static StringBuilder Append(StringBuilder sb, string format, object arg0, object arg1) => sb.AppendFormat(format, arg0, arg1);
        public static StringBuilder AppendAll(StringBuilder sb, string format, object arg0, object arg1) => sb.AppendFormat(format, arg0, arg1);
    }

    public partial class InstanceHolder093
    {
        public static void Set(GetBTypeAPTotalLinearReportRootObject m, string value) => m.Bdat = value;
        public static void SetValue(GetBTypeAPTotalLinearReportRootObject m, string value) => m.Bdat = value;
    }

    public class InstanceHolder0932
    {
        public static string Get(GetProcurementSupplierStatObject m) => m.StatWay;
        public static string GetValue(GetProcurementSupplierStatObject m) => m.StatWay;
    }

    public class InstanceHolder0963
    {
        public static string Read(PTypeRootObject m) => m.ID;
    }

    public class InstanceHolder0973
    {
        public static string GetValue(GetStatsBoardOfBuyReportObject m) => m.Type;
        public static string GetCtypeId(GetStatsBoardOfBuyReportObject m) => m.Type;
        public static string GetDateFilter(GetStatsBoardOfBuyReportObject m) => m.Type;
        public static string GetModuleFlag(GetStatsBoardOfBuyReportObject m) => m.Type;
    }

    public class InstanceHolder1002
    {
        public static bool ExecuteWithParameters(DbHelperSQL db, string sql, IDataParameter[] parameters) => db.ExecuteSql(sql, parameters) > 0;
    }

    public class InstanceHolder101
    {
        public static string GetValue(BTypeBrandYSTotal m) => m.DBName;
    }

    public class InstanceHolder1023
    {
        public static bool Check(string value) => string.IsNullOrEmpty(value);
        public static bool IsNullOrEmpty(string value) => string.IsNullOrEmpty(value);
    }

    public class InstanceHolder105
    {
        public static double Cos(double d) => Math.Cos(d);
    }

    public class InstanceHolder1052
    {
        public static RALMEVEL.HashObject.HashObject Build(string state, string message, string data, RALMEVEL.HashObject.HashObject result) => (RALMEVEL.HashObject.HashObject)AHS.ADD(state, message, data, result);
        public static RALMEVEL.HashObject.HashObject BuildResult(string state, string message, string data, RALMEVEL.HashObject.HashObject result) => (RALMEVEL.HashObject.HashObject)AHS.ADD(state, message, data, result);
        public static RALMEVEL.HashObject.HashObject GetResult(string state, string message, string data, RALMEVEL.HashObject.HashObject result) => (RALMEVEL.HashObject.HashObject)AHS.ADD(state, message, data, result);
    }

    public partial class InstanceHolder106
    {
        public static string GetValue(Model.InsertVip m) => m.type;
    }

    public class InstanceHolder1062
    {
        public static void Set(Model.PrintARAP m, string value) => m.BillType = value;
        public static void SetBillType(Model.PrintARAP m, string value) => m.BillType = value;
    }

    public class InstanceHolder1063
    {
        public static string GetValue(Model.Web_Query.Query_UploadImages q) => q.ModuleKey;
    }

    public class InstanceHolder111
    {
        public static string GetValue(GetTaskScheduleReportObject m) => m.DepartmentNum;
    }

    public partial class InstanceHolder112
    {
        public static string Get(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData m) => m.GraspKTypeID;
        public static string GetWarehouseId(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData m) => m.GraspKTypeID;
        public static string ReadValue(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData m) => m.GraspKTypeID;
    }

    public class InstanceHolder113
    {
        public static string GetValue(GetProcurementDetailObject m) => m.StatWay;
    }

    public class InstanceHolder114
    {
        public static string GetValue(GetInventoryWarnReportObject m) => m.OrgCode;
    }

    public class InstanceHolder1142
    {
        public static string GetValue(GetStockARTotalReport m) => m.BeginDate;
        public static string GetStartDate(GetStockARTotalReport m) => m.BeginDate;
    }

    public class InstanceHolder1153
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet q) => q.BillCode;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet q) => q.BillCode;
    }

    public class InstanceHolder1162
    {
        public static string Get(GetStockDeliveryOfAreaAllocatedBillObject m) => m.BranchID;
        public static string GetValue(GetStockDeliveryOfAreaAllocatedBillObject m) => m.BranchID;
    }

    public class InstanceHolder1172
    {
        public static string FormatDate(ref DateTime d) => d.ToShortDateString();
        public static string Invoke(ref DateTime d) => d.ToShortDateString();
        public static string Format(ref DateTime d) => d.ToShortDateString();
        public static string ToText(ref DateTime d) => d.ToShortDateString();
        public static string Convert(ref DateTime d) => d.ToShortDateString();
        public static string ToDateString(ref DateTime d) => d.ToShortDateString();
    }

    public class InstanceHolder1192
    {
        public static List<Model.Belrator_UpimageDetaModel> Create() => new List<Model.Belrator_UpimageDetaModel>();
        public static List<Model.Belrator_UpimageDetaModel> CreateDetailList() => new List<Model.Belrator_UpimageDetaModel>();
        public static List<Model.Belrator_UpimageDetaModel> CreateList() => new List<Model.Belrator_UpimageDetaModel>();
    }

    public class InstanceHolder1193
    {
        public static string Get(Model.Web_Query.Query_CarLoadBillIndex q) => q.BillCode;
    }

    public class InstanceHolder121
    {
        public static string CheckedReadWeight(string dbName, string code) => BasePhoneInterface.GetWeightUnitID(dbName, code);
        public static string GetUserSetting(string dbName, string code) => BasePhoneInterface.GetWeightUnitID(dbName, code);
    }

    public class InstanceHolder122
    {
        public static string GetValue(GetSaleDetailReportRootObject m) => m.KeyCode;
    }

    public class InstanceHolder1223
    {
        public static Dictionary<string, object> Convert(Dictionary<string, object> d) => new Dictionary<string, object>(d);
        public static Dictionary<string, object> CopyParameters(Dictionary<string, object> d) => new Dictionary<string, object>(d);
    }

    public class InstanceHolder1233
    {
        public static double Pow(double x, double y) => Math.Pow(x, y);
    }

    public partial class InstanceHolder124
    {
        public static string GetValue(ExchangePrizeBillCode code) => code.Remark;
    }

    public class InstanceHolder1243
    {
        public static string GetValue(GetStockDetailReportRootObject m) => m.StartDate;
    }

    public class InstanceHolder125
    {
        public static void SetColumnValue(DataRow row, string column, object value) => row[column] = value;
    }

    public class InstanceHolder1263
    {
        public static DataTable Load(BasePhoneInterface p, string dbName, string where) => PhoneInterface_Sql.GetWareWithQuery(p as DBUtility.PhoneInterface.ERPV3DravoZo_98_3, dbName, where);
    }

    public class InstanceHolder1273
    {
        public static string ToUserCode(string typeName) => CommonServer.ChangeType(typeName);
    }

    public class InstanceHolder1282
    {
        public static string GetValue(SubmitAddOrEditBtype m) => m.TagIDs;
        public static string GetIdList(SubmitAddOrEditBtype m) => m.TagIDs;
        public static string GetTagExtend(SubmitAddOrEditBtype m) => m.TagIDs;
        public static string GetText(SubmitAddOrEditBtype m) => m.TagIDs;
    }

    public class InstanceHolder1303
    {
        public static void Set(GetBTypeAPTotalReportRootObject m, string value) => m.SalesCode = value;
        public static void SetValue(GetBTypeAPTotalReportRootObject m, string value) => m.SalesCode = value;
    }

    public class InstanceHolder1312
    {
        public static string Convert(object value) => System.Convert.ToString(value);
    }

    public class InstanceHolder1342
    {
        public static void Set(Model.CloudPrintARAP m, string value) => m.YRYPTotal = value;
    }

    public partial class InstanceHolder135
    {
        public static string BuildQuery(BaseWEBEditionName e, string id) => e.GetCyclePeriod(id);
    }

    public class InstanceHolder1353
    {
        public static string GetUserID(Model.Belrator_UserSignData m) => m.LoginID;
    }

    public class InstanceHolder136
    {
        public static string GetAttrTable(BasePhoneInterface p, string table, string field, string value) => p.GetTableFieldSQL(table, field, value);
        public static string GetPaymentHeadlxStr(BasePhoneInterface p, string table, string field, string value) => p.GetTableFieldSQL(table, field, value);
        public static string Invoke(BasePhoneInterface p, string table, string field, string value) => p.GetTableFieldSQL(table, field, value);
        public static string BuildFilter(BasePhoneInterface p, string table, string field, string value) => p.GetTableFieldSQL(table, field, value);
    }

    public class InstanceHolder1362
    {
        public static string Get(Model.PrintARAP m) => m.BillType;
    }

    public class InstanceHolder1363
    {
        public static DbHelperSQL GetDbHelper(string dbName) => DBUtility.DBManager.SQLDBManger.getDbHelper(dbName);
    }

    public class InstanceHolder1373
    {
        public static bool IsInterId(BasePhoneInterface p, string id, string field, string table) => p.IfEXistsBillcode(id, field, table);
    }

    public partial class InstanceHolder138
    {
        public static string GetCheckNumberType(GetBillGatherData m) => m.CheckNumberType;
    }

    public class InstanceHolder1382
    {
        public static string Format(ref decimal d) => d.ToString();
        public static string ToText(ref decimal d) => d.ToString();
    }

    public class InstanceHolder1393
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadSourceBillLoading q) => q.FState;
    }

    public class InstanceHolder1402
    {
        public static DataTable QueryTable(BasePhoneInterface p, string sql, string dbName) => p.GetDataSet(sql, dbName);
    }

    public class InstanceHolder1403
    {
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeListBySearchDataReqData m) => m.BTypeID;
    }

    public class InstanceHolder1422
    {
        public static DataTable Load(BasePhoneInterface p, string dbName, string where) => PhoneInterface_Sql.GetYWTypeWithQuery(p as DBUtility.PhoneInterface.ERPV3DravoZo_98_3, dbName, where);
    }

    public class InstanceHolder1423
    {
        public static string Get(GetProcurementSupplierStatObject m) => m.authSysID;
        public static string GetValue(GetProcurementSupplierStatObject m) => m.authSysID;
    }

    public class InstanceHolder144
    {
        public static string Get(GetStockDeliveryOfAreaAllocatedBillObject m) => m.DeliveryBillCode;
        public static string GetValue(GetStockDeliveryOfAreaAllocatedBillObject m) => m.DeliveryBillCode;
    }

    public class InstanceHolder1442
    {
        public static string Replace(string s, string oldValue, string newValue) => s.Replace(oldValue, newValue);
        public static string ReplaceText(string s, string oldValue, string newValue) => s.Replace(oldValue, newValue);
        public static string Invoke(string s, string oldValue, string newValue) => s.Replace(oldValue, newValue);
        public static string Concat(string s, string oldValue, string newValue) => s.Replace(oldValue, newValue);
        public static string Transform(string s, string oldValue, string newValue) => s.Replace(oldValue, newValue);
    }

    public class InstanceHolder145
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadSourceBillLoading q) => q.BTypeID;
    }

    public class InstanceHolder146
    {
        public static string Get(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData m) => m.CartType;
        public static string GetTimeStamp(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData m) => m.CartType;
        public static string ReadValue(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData m) => m.CartType;
    }

    public class InstanceHolder1462
    {
        public static string GetValue(GetStockDeliveryOfAllocatedBillObject m) => m.BillCode;
    }

    public partial class InstanceHolder147
    {
        public static bool Contains(string s, string value) => s.Contains(value);
        public static bool AreEqual(string s, string value) => s.Contains(value);
        public static bool Matches(string s, string value) => s.Contains(value);
        public static bool Test(string s, string value) => s.Contains(value);
    }

    public class InstanceHolder1482
    {
        public static DataTable DataTableSelect(string dbName, string xw, string loginId, string table) => UpdateRalmevelCYDatabase.Belrator_Right(dbName, xw, loginId, table);
    }

    public class InstanceHolder16
    {
        public static string Get(DispatchUserGetBillObject m) => m.BillNumberID;
        public static string GetBillID(DispatchUserGetBillObject m) => m.BillNumberID;
        public static string GetValue(DispatchUserGetBillObject m) => m.BillNumberID;
    }

    public class InstanceHolder17
    {
        public static void InitData(DataTable dt) => dt.Clear();
        public static void InitTable(DataTable dt) => dt.Clear();
    }

    public class InstanceHolder34
    {
        public static string GetValue(PriceData m) => m.Price;
    }

    public class InstanceHolder36
    {
        public static string Get(GetDispatchBillStatusListModel m) => m.EndDate;
        public static string GetValue(GetDispatchBillStatusListModel m) => m.EndDate;
    }

    public class InstanceHolder40
    {
        public static string GetValue(GetBTypeLendPTypeReportObject m) => m.DeliveryArea;
        public static string GetDeliveryArea(GetBTypeLendPTypeReportObject m) => m.DeliveryArea;
    }

    public class InstanceHolder42
    {
        public static DataTable Query(DbHelperSQL db, string procedure, DataTable table, Dictionary<string, object> parameters) => DbHelperSQL.RunProcedure(procedure, parameters, db);
        public static DataTable RunProcedure(DbHelperSQL db, string procedure, DataTable table, Dictionary<string, object> parameters) => DbHelperSQL.RunProcedure(procedure, parameters, db);
    }

    public class InstanceHolder47
    {
        public static string Get(Model.Web_Query.Query_BillCheck q) => q.ETypeID;
    }

    public class InstanceHolder54
    {
        public static SqlParameter[] ToArray(List<SqlParameter> list) => list.ToArray();
    }

    public class InstanceHolder56
    {
        public static string GetValue(Model.InsertVip m) => m.BillCode;
    }

    public class InstanceHolder57
    {
        public static int Get(Model.Web_Query.GetDispatchBillSetDataModel m) => m.DispathState;
    }

    public class InstanceHolder59
    {
        public static string GetValue(Model.ShoppingClassModel.GetPTypeListByClassModel m) => m.AreaCode;
        public static string GetSelSort(Model.ShoppingClassModel.GetPTypeListByClassModel m) => m.AreaCode;
    }

    public class InstanceHolder62
    {
        public static string GetValue(GetStockDetailReportRootObject m) => m.EndDate;
    }

    public class InstanceHolder64
    {
        public static int ExecuteNonQuery(DbHelperSQL db, string sql, byte[] image) => db.ExecuteSqlInsertImg(sql, image);
        public static int ExecuteWithBlob(DbHelperSQL db, string sql, byte[] image) => db.ExecuteSqlInsertImg(sql, image);
        public static int ExecuteWithImage(DbHelperSQL db, string sql, byte[] image) => db.ExecuteSqlInsertImg(sql, image);
    }

    public class InstanceHolder65
    {
        public static string GetValue(GetStockARTotalReport m) => m.LoginID;
    }

    public class InstanceHolder75
    {
        public static string Get(Model.Web_Query.GetDispatchBillSetDataModel m) => m.OverdueDay;
    }

    public class InstanceHolder86
    {
        public static string GetValue(GetStockDeliveryOfAllocatedBillObject m) => m.DateEnd;
    }

    public class InstanceHolder88
    {
        public static string Get(Model.UserMgtClassModel.ZENMEFENLoginGetInfoReqData m) => m.Mobile;
        public static string ReadValue(Model.UserMgtClassModel.ZENMEFENLoginGetInfoReqData m) => m.Mobile;
    }

    public class InstanceHolder92
    {
        public static void SetValue(GetPTypeHistorySaleReportObject m, string value) => m.PValue = value;
        public static void SetPValue(GetPTypeHistorySaleReportObject m, string value) => m.PValue = value;
    }

    public class InstanceHolder95
    {
        public static string GetValue(GetStockAreaReportRootObject m) => m.BillType;
    }

    public class StringHolder
    {
        public static string Empty = string.Empty;
        public static string Text = string.Empty;
    }
}
