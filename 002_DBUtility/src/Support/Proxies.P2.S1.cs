// Call-forwarding classes the obfuscated files call (group P2).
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
    public class StaticHolder006
    {
        public static DataTable Load(BasePhoneInterface p, string dbName, string where) => PhoneInterface_Sql.GetWarelocationWithQuery(p as DBUtility.PhoneInterface.ERPV3DravoZo_98_3, dbName, where);
    }

    public class StaticHolder011
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadBtypeSummary q) => q.BillBeginDate;
        public static string GetBeginDate(Model.Web_Query.Query_CarLoadBtypeSummary q) => q.BillBeginDate;
        public static string GetRangeStart(Model.Web_Query.Query_CarLoadBtypeSummary q) => q.BillBeginDate;
    }

    public class StaticHolder013
    {
        public static string Get(Model.OrderClassModel.ZENMEFENGetOrderOfBillBody m) => m.BillID;
        public static string GetDateFlag(Model.OrderClassModel.ZENMEFENGetOrderOfBillBody m) => m.BillID;
        public static string GetOrderId(Model.OrderClassModel.ZENMEFENGetOrderOfBillBody m) => m.BillID;
    }

    public class StaticHolder014
    {
        public static string Check(BasePhoneInterface p, string dbName) => p.GetSysDataCW(dbName);
        public static string GetMode(BasePhoneInterface p, string dbName) => p.GetSysDataCW(dbName);
        public static string GetOption(BasePhoneInterface p, string dbName) => p.GetSysDataCW(dbName);
        public static string GetServe(BasePhoneInterface p, string dbName) => p.GetSysDataCW(dbName);
        public static string GetSetting(BasePhoneInterface p, string dbName) => p.GetSysDataCW(dbName);
        public static string GetTableSuffix(BasePhoneInterface p, string dbName) => p.GetSysDataCW(dbName);
    }

    public class StaticHolder015
    {
        public static string Get(BTypeBrandYSArApSumTotal m) => m.OverdueFlag;
        public static string GetGroupField(BTypeBrandYSArApSumTotal m) => m.OverdueFlag;
        public static string GetValue(BTypeBrandYSArApSumTotal m) => m.OverdueFlag;
        public static string GetWhere(BTypeBrandYSArApSumTotal m) => m.OverdueFlag;
    }

    public class StaticHolder019
    {
        public static string GetValue(GetSaleDetailReportRootObject m) => m.EndDate;
        public static string GetEndDate(GetSaleDetailReportRootObject m) => m.EndDate;
    }

    public class StaticHolder022
    {
        public static string GetGoodID(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel m) => m.PTypeID;
        public static string GetInterID(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel m) => m.PTypeID;
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel m) => m.PTypeID;
        public static string ReadCode(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel m) => m.PTypeID;
    }

    public class StaticHolder023
    {
        public static string Get(GetBTypeAPTotalLinearReportRootObject m) => m.dbName;
        public static string GetValue(GetBTypeAPTotalLinearReportRootObject m) => m.dbName;
    }

    public class StaticHolder024
    {
        public static string Get(Model.ShoppingClassModel.GetPTypeClassLeftModel m) => m.ParID;
        public static string ReadValue(Model.ShoppingClassModel.GetPTypeClassLeftModel m) => m.ParID;
    }

    public class StaticHolder025
    {
        public static string GetValue(GetEmployeeSaleReportRootObject m) => m.KTypeID;
    }

    public class StaticHolder026
    {
        public static long TimeDiff(BasePhoneInterface p, DateTime t, DateTime t2) => p.TimeDiff(t, t2);
    }

    public class StaticHolder032
    {
        public static string Get(Model.Web_Query.Query_CarLoadBillIndex q) => q.DistributeState;
    }

    public class StaticHolder033
    {
        public static string Read(AddNewBtypeRootObject m) => m.Address;
    }

    public class StaticHolder034
    {
        public static string GetInUid(GetReceivableListReportRootObject m) => m.DbName;
    }

    public class StaticHolder037
    {
        public static string Get(Model.Web_Query.Query_CarLoadBillIndex q) => q.KTypeID;
    }

    public class StaticHolder038
    {
        public static string GetValue(GetProcurementDetailObject m) => m.DBName;
        public static string GetDatabase(GetProcurementDetailObject m) => m.DBName;
    }

    public class StaticHolder050
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet q) => q.DispatchBillType;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet q) => q.DispatchBillType;
    }

    public class StaticHolder052
    {
        public static int ExecuteNonQuery(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
        public static int Execute(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
        public static int ExecuteCount(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
        public static int ExecuteSql(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
        public static int GetCount(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
        public static int Invoke(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
        public static int QueryInt(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
    }

    public class StaticHolder053
    {
        public static string Get(GetBTypeAPTotalLinearReportRootObject m) => m.Edat;
        public static string GetValue(GetBTypeAPTotalLinearReportRootObject m) => m.Edat;
    }

    public class StaticHolder061
    {
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeListBySearchDataReqData m) => m.PJH;
    }

    public class StaticHolder066
    {
        public static string GetValue(GetBillCodeModel m) => m.BillType;
    }

    public class StaticHolder070
    {
        public static string Invoke(PTypeRootObject m) => m.PTypeName;
    }

    public class StaticHolder074
    {
        public static string Get(BTypeBrandYSArApTotalDetail m) => m.OverdueFlag;
        public static string GetValue(BTypeBrandYSArApTotalDetail m) => m.OverdueFlag;
    }

    public class StaticHolder075
    {
        public static string Get(Model.Web_Query.GetDispatchBillSetDataModel m) => m.UserId;
    }

    public class StaticHolder076
    {
        public static string Get(Model.PrintARAP m) => m.BTypeCName;
    }

    public class StaticHolder079
    {
        public static bool IsEqual(string a, string b) => string.Equals(a, b);
    }

    public class StaticHolder083
    {
        public static string GetValue(SubmitAddOrEditBtype m) => m.userName;
        public static string GetUserName(SubmitAddOrEditBtype m) => m.userName;
    }

    public class StaticHolder084
    {
        public static string Get(Model.Web_Query.GetDispatchBillSetDataModel m) => m.SelWhere;
    }

    public class StaticHolder085
    {
        public static decimal GetBalance(BasePhoneInterface p, string dbName, string beginDate, string customerId, string select) => ((DBUtility.PhoneInterface.ERPA8Top_98_3)p).GetZENMEFENBeforeData(dbName, beginDate, customerId, select);
    }

    public class StaticHolder087
    {
        public static string Substring(string s, int start, int count) => s.Remove(start, count);
        public static string Invoke(string s, int start, int count) => s.Remove(start, count);
        public static string Remove(string s, int start, int count) => s.Remove(start, count);
        public static string Slice(string s, int start, int count) => s.Remove(start, count);
    }

    public class StaticHolder088
    {
        public static void appendZero(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void FillNumbers(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void GetADD(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void GetBranchInfo(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void GetQXModel(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void Gettotal(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void InitParameter(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void Invoke(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void LoadModuleFlags(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void LoadNumbers(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void LoadPermissions(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void LoadRights(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
        public static void SetCommonWhere(BasePhoneInterface p, string dbName, string loginId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum) => p.getUserPower(dbName, loginId, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
    }

    public class StaticHolder089
    {
        public static StringBuilder Append(StringBuilder sb, string value) => sb.Append(value);
    }

    public class StaticHolder091
    {
        public static string GetValue(LookBTypeNoteRootObject m) => m.BeginDate;
    }

    public class StaticHolder094
    {
        public static string GetValue(GetAuditBillQty m) => m.UserID;
    }

    public class StaticHolder100
    {
        public static string Get(GetDispatchBillStatusListModel m) => m.BTypeID;
        public static string GetValue(GetDispatchBillStatusListModel m) => m.BTypeID;
    }

    public class StaticHolder102
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet q) => q.DispatchDate_Begin;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet q) => q.DispatchDate_Begin;
        public static string GetStartValue(Model.Web_Query.Query_DispathBillSet q) => q.DispatchDate_Begin;
    }

    public class StaticHolder103
    {
        public static string GetValue(Model.Web_Query.Query_UploadImages q) => q.ModuleID;
    }

    public class StaticHolder114
    {
        public static string GetBelongPlatForm(Model.Belrator_UserSignData m) => m.BelongPlatForm;
    }

    public class StaticHolder116
    {
        public static void Set(Model.ShoppingClassModel.GetPTypeClassLeftModel m, string value) => m.ParID = value;
        public static void WriteValue(Model.ShoppingClassModel.GetPTypeClassLeftModel m, string value) => m.ParID = value;
    }

    public class StaticHolder120
    {
        public static string GetValue(GetOrderReportOfETypeObject m) => m.CusUid;
    }

    public class StaticHolder123
    {
        public static string GetValue(GetPTypeHistorySaleReportObject m) => m.isSF;
        public static string GetPValue(GetPTypeHistorySaleReportObject m) => m.isSF;
    }

    public class StaticHolder129
    {
        public static void Set(GetBTypeAPTotalReportRootObject m, string value) => m.Bdat = value;
        public static void SetValue(GetBTypeAPTotalReportRootObject m, string value) => m.Bdat = value;
    }

    public class StaticHolder133
    {
        public static string Get(DispatchBill m) => m.BillType;
        public static string GetAreaId(DispatchBill m) => m.BillType;
        public static string GetValue(DispatchBill m) => m.BillType;
        public static string ReadSecondField(DispatchBill m) => m.BillType;
    }

    public class StaticHolder134
    {
        public static string Get(GetStockDeliveryOfAreaAllocatedBillObject m) => m.type;
        public static string GetValue(GetStockDeliveryOfAreaAllocatedBillObject m) => m.type;
    }

    public class StaticHolder136
    {
        public static string Get(GetProcurementGoodsStatObject m) => m.KeyWord;
        public static string GetValue(GetProcurementGoodsStatObject m) => m.KeyWord;
    }

    public class StaticHolder145
    {
        public static string GetValue(GetStockAreaReportRootObject m) => m.TableName;
    }

    public class SingletonSentinel010
    {
        public static string GetValue(Model.ShoppingClassModel.GetPTypeListByClassModel m) => m.PriceType;
        public static string GetSortField(Model.ShoppingClassModel.GetPTypeListByClassModel m) => m.PriceType;
    }

    public class SingletonSentinel016
    {
        public static string Read(AddNewBtypeRootObject m) => m.Tel;
    }

    public class SingletonSentinel018
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadBtypeSummary q) => q.BillStatus;
        public static string GetState(Model.Web_Query.Query_CarLoadBtypeSummary q) => q.BillStatus;
    }

    public class SingletonSentinel021
    {
        public static void Add(Dictionary<string, object> d, string key, object value) => d.Add(key, value);
        public static void AddEntry(Dictionary<string, object> d, string key, object value) => d.Add(key, value);
        public static void AddItem(Dictionary<string, object> d, string key, object value) => d.Add(key, value);
        public static void AddParameter(Dictionary<string, object> d, string key, object value) => d.Add(key, value);
        public static void SetItem(Dictionary<string, object> d, string key, object value) => d.Add(key, value);
        public static void SetValue(Dictionary<string, object> d, string key, object value) => d.Add(key, value);
        public static void Write(Dictionary<string, object> d, string key, object value) => d.Add(key, value);
    }

    public class SingletonSentinel025
    {
        public static void Set(GetDaySalePTypeList m, string value) => m.OperatorID = value;
        public static void SetValue(GetDaySalePTypeList m, string value) => m.OperatorID = value;
    }

    public class SingletonSentinel027
    {
        public static double GetDistance(double lat1, double lng1, double lat2, double lng2) => BasePhoneInterface.GetDistance(lat1, lng1, lat2, lng2);
    }

    public class SingletonSentinel030
    {
        public static DataTable Build(BaseWEBEditionName e, DataTable dt, string a, string b, string c) => e.GetCrossTable(dt, a, b, c);
        public static DataTable FilterTable(BaseWEBEditionName e, DataTable dt, string a, string b, string c) => e.GetCrossTable(dt, a, b, c);
        public static DataTable Invoke(BaseWEBEditionName e, DataTable dt, string a, string b, string c) => e.GetCrossTable(dt, a, b, c);
        public static DataTable Transform(BaseWEBEditionName e, DataTable dt, string a, string b, string c) => e.GetCrossTable(dt, a, b, c);
    }

    public class SingletonSentinel031
    {
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillDataOfATypeBill m) => m.BillType;
        public static string GetTypeCode(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillDataOfATypeBill m) => m.BillType;
    }

    public class SingletonSentinel034
    {
        public static string GetValue(Model.Web_Query.Query_UploadImages q) => q.BeginDate;
    }

    public class SingletonSentinel035
    {
        public static Type GetTypeFromHandle(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
    }

    public class SingletonSentinel037
    {
        public static string GetValue(Model.Web_Query.Query_UploadImages q) => q.ImageType;
    }

    public class SingletonSentinel039
    {
        public static string BuildSql(string format, object[] args) => string.Format(format, args);
    }

    public class SingletonSentinel063
    {
        public static List<PTypeRootObject.InsertImageListItem> GetData(PTypeRootObject m) => m.InsertImageList;
        public static List<PTypeRootObject.InsertImageListItem> GetImageList(PTypeRootObject m) => m.InsertImageList;
        public static List<PTypeRootObject.InsertImageListItem> GetItems(PTypeRootObject m) => m.InsertImageList;
        public static List<PTypeRootObject.InsertImageListItem> Read(PTypeRootObject m) => m.InsertImageList;
    }

    public class SingletonSentinel071
    {
        public static string GetValue(GetPTypeHistorySaleReportObject m) => m.UserID;
        public static string GetUser(GetPTypeHistorySaleReportObject m) => m.UserID;
    }

    public class SingletonSentinel072
    {
        public static string BuildBillTypeWhere(BaseWEBEditionName e, Model.Web_Query.Query_CarLoadBtypeSummary q, string dispatchBillType, ref string where, ref string where2, string dbName) => ((WebEditionDataAccess)e).GetSearchMapPointBody(q, dispatchBillType, ref where, ref where2, dbName);
    }

    public class SingletonSentinel083
    {
        public static decimal ToDecimal(string value) => Convert.ToDecimal(value);
    }

    public class SingletonSentinel084
    {
        public static string Get(Model.Web_Query.Query_CarLoadBillIndex q) => q.LodeID;
    }

    public class SingletonSentinel087
    {
        public static ExchangePrizeBill GetValue(SubmitExchangePrizeBillObject m) => m.Bill;
    }

    public class SingletonSentinel088
    {
        public static void Insert(List<string> list, int index, string value) => list.Insert(index, value);
        public static void InsertItem(List<string> list, int index, string value) => list.Insert(index, value);
        public static void SetItem(List<string> list, int index, string value) => list.Insert(index, value);
    }

    public class SingletonSentinel092
    {
        public static void SetValue(GetCostReportRootObject m, string value) => m.SqlWhere = value;
    }

    public class SingletonSentinel093
    {
        public static string GetValue(ExchangePrizeBill bill) => bill.UserID;
    }

    public class SingletonSentinel096
    {
        public static string GetValue(GetInventoryWarnReportObject m) => m.Type;
    }

    public class SingletonSentinel097
    {
        public static string Get(BTypeBrandYSArApTotalDetail m) => m.CorpID;
        public static string GetValue(BTypeBrandYSArApTotalDetail m) => m.CorpID;
    }

    public class SingletonSentinel100
    {
        public static string Cut(string s, int start, int length) => s.Substring(start, length);
        public static string Substring(string s, int start, int length) => s.Substring(start, length);
        public static string Slice(string s, int start, int length) => s.Substring(start, length);
    }

    public class SingletonSentinel102
    {
        public static string GetValue(GetSaleTopDataListRootObject m) => m.RequestFrom;
    }

    public class SingletonSentinel106
    {
        public static DataTable Load(BasePhoneInterface p, string dbName, string where) => PhoneInterface_Sql.GetDefaultLoadWithQuery(p as DBUtility.PhoneInterface.ERPV3DravoZo_98_3, dbName, where);
    }

    public class SingletonSentinel112
    {
        public static List<T>.Enumerator Invoke<T>(List<T> list) => list.GetEnumerator();
    }

    public class SingletonSentinel119
    {
        public static string Get(GetBTypeAPTotalReportRootObject m) => m.CusState;
        public static string GetValue(GetBTypeAPTotalReportRootObject m) => m.CusState;
    }

    public class SingletonSentinel122
    {
        public static int Invoke(BaseWEBEditionName e, string billName, string dbName) => e.GetPromoGiftCount(billName, dbName);
    }

    public class SingletonSentinel126
    {
        public static SqlParameter Create(string name, object value) => new SqlParameter(name, value);
        public static SqlParameter CreateParameter(string name, object value) => new SqlParameter(name, value);
        public static SqlParameter Invoke(string name, object value) => new SqlParameter(name, value);
        public static SqlParameter MakeInParam(string name, object value) => new SqlParameter(name, value);
    }

    public class SingletonSentinel136
    {
        public static int GetValue(GetProcurementDetailObject m) => m.QueryOutFlag;
    }

    public class SingletonSentinel139
    {
        public static void SetLength(StringBuilder sb, int length) => sb.Length = length;
    }

    public class SingletonSentinel140
    {
        public static string Format(string format, object a, object b, object c) => string.Format(format, a, b, c);
        public static string BuildPacket(string format, object a, object b, object c) => string.Format(format, a, b, c);
        public static string BuildProcedure(string format, object a, object b, object c) => string.Format(format, a, b, c);
        public static string Combine(string format, object a, object b, object c) => string.Format(format, a, b, c);
        public static string Concat(string format, object a, object b, object c) => string.Format(format, a, b, c);
        public static string ConcatStrings(string format, object a, object b, object c) => string.Format(format, a, b, c);
        public static string DataBaseStringTerm(string format, object a, object b, object c) => string.Format(format, a, b, c);
        public static string FormatSql(string format, object a, object b, object c) => string.Format(format, a, b, c);
        public static string FormatString(string format, object a, object b, object c) => string.Format(format, a, b, c);
    }

    public class SingletonSentinel141
    {
        public static string Format(ref DateTime d, string format) => d.ToString(format);
        public static string FormatDate(ref DateTime d, string format) => d.ToString(format);
        public static string ToText(ref DateTime d, string format) => d.ToString(format);
        public static string FormatDateTime(ref DateTime d, string format) => d.ToString(format);
        public static string Invoke(ref DateTime d, string format) => d.ToString(format);
    }

    public class SingletonSentinel145
    {
        public static string GetLngX(Model.Belrator_UserSignData m) => m.Longitude;
    }

    public class SentinelEmpty031
    {
        public static TimeSpan Subtract(ref DateTime d, DateTime value) => d.Subtract(value);
    }

    public class SentinelEmpty032
    {
        public static string Get() => string.Empty;
    }

    public class SentinelEmpty059
    {
        public static EnumerableRowCollection<DataRow> AsRows(DataTable dt) => dt.AsEnumerable();
        public static EnumerableRowCollection<DataRow> AsEnumerable(DataTable dt) => dt.AsEnumerable();
    }

    public class SentinelEmpty078
    {
        public static void Invoke(BasePhoneInterface p, string dbName, string typeId) => ((DBUtility.PhoneInterface.IxreDex_12_0)p).UpdatePtypeUpdateTag(dbName, typeId);
    }

    public class SentinelEmpty102
    {
        public static void Invoke(BaseWEBEditionName e, string billName, string dbName) => e.InsertHHBill(billName, dbName);
    }

    public class SentinelEmpty136
    {
        public static string CheckRemindIsBizvip(BasePhoneInterface p, string dbName) => p.GetRemindIsBizvip(dbName);
        public static string GetResponse(BasePhoneInterface p, string dbName) => p.GetRemindIsBizvip(dbName);
        public static string GetSetting(BasePhoneInterface p, string dbName) => p.GetRemindIsBizvip(dbName);
        public static string Invoke(BasePhoneInterface p, string dbName) => p.GetRemindIsBizvip(dbName);
    }

    public class SentinelEmpty138
    {
        public static string FormatDate(ref DateTime d) => d.ToString();
    }

    public class SentinelPrimary005
    {
        public static void SetKey(GetCostReportRootObject m, string value) => m.YEAR = value;
    }

    public class SentinelPrimary014
    {
        public static string Get(Model.UserMgtClassModel.ZENMEFENLoginGetInfoReqData m) => m.PassWord;
        public static string ReadValue(Model.UserMgtClassModel.ZENMEFENLoginGetInfoReqData m) => m.PassWord;
    }

    public class SentinelPrimary015
    {
        public static string GetValue(Model.InsertVip m) => m.CurrentBalance;
    }

    public class SentinelPrimary017
    {
        public static string GetValue(GetSaleDetailReportRootObject m) => m.BillName;
        public static string GetFlag(GetSaleDetailReportRootObject m) => m.BillName;
    }

    public class SentinelPrimary043
    {
        public static string Get(Model.ShoppingClassModel.GetPTypeClassLeftModel m) => m.ZENMEFENUserID;
        public static string ReadValue(Model.ShoppingClassModel.GetPTypeClassLeftModel m) => m.ZENMEFENUserID;
    }

    public class SentinelPrimary048
    {
        public static string Get(Model.Web_Query.GetDispatchBillSetDataModel m) => m.McId;
    }

    public class SentinelPrimary051
    {
        public static string GetValue(GetPTypeHistorySaleReportObject m) => m.RType;
        public static string GetRType(GetPTypeHistorySaleReportObject m) => m.RType;
    }

    public class SentinelPrimary052
    {
        public static string GetValue(GetStockDetailReportRootObject m) => m.KeyWord;
    }

    public class SentinelPrimary062
    {
        public static string GetValue(GetOrderReportOfETypeObject m) => m.CusPid;
    }

    public class SentinelPrimary066
    {
        public static string GetValue(GetStockDeliveryOfAllocatedBillObject m) => m.WarehouseCode;
    }

    public class SentinelPrimary067
    {
        public static string GetValue(GetPTypeImageRootListObject m) => m.PTypeID;
    }

    public class SentinelPrimary072
    {
        public static string Invoke(UnitList unit) => unit.UnitCode;
    }

    public class SentinelPrimary073
    {
        public static string Invoke(PTypeRootObject m) => m.FullName;
        public static string Read(PTypeRootObject m) => m.FullName;
    }

    public class SentinelPrimary076
    {
        public static void Set(Model.PrintARAP m, string value) => m.OpenBankName = value;
        public static void Assign(Model.PrintARAP m, string value) => m.OpenBankName = value;
    }

    public class SentinelPrimary077
    {
        public static bool Check(ImageQueryService s, string dbName, string loginId) => s.IsBelratorAdmin(dbName, loginId);
    }

    public class SentinelPrimary081
    {
        public static string Get(GetProcurementSupplierStatObject m) => m.endDate;
        public static string GetValue(GetProcurementSupplierStatObject m) => m.endDate;
    }

    public class SentinelPrimary093
    {
        public static string GetQueryArgument(GetWorkBenchBTypeColligateDataObject m) => m.BtypeId;
        public static string ToJson(GetWorkBenchBTypeColligateDataObject m) => m.BtypeId;
    }

    public class SentinelPrimary104
    {
        public static string GetValue(GetStockDeliveryOfAllocatedBillObject m) => m.BillType;
    }

    public class SentinelPrimary106
    {
        public static string Get(Model.ShoppingClassModel.GetPTypeClassTopModel m) => m.ParID;
        public static string ReadValue(Model.ShoppingClassModel.GetPTypeClassTopModel m) => m.ParID;
    }

    public class SentinelPrimary113
    {
        public static int GetIndex(Model.RalmevelZenmefenModel.GetZENMEFENUserPtypeModel m) => m.Page;
    }

    public class SentinelPrimary116
    {
        public static int ExecuteSql(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
    }

    public class SentinelPrimary124
    {
        public static string Get(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport m) => m.BillGatherStatus;
        public static string GetActionType(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport m) => m.BillGatherStatus;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport m) => m.BillGatherStatus;
    }

    public class SentinelPrimary128
    {
        public static string GetValue(Model.InsertVip m) => m.VipCardName;
    }

    public class SentinelPrimary140
    {
        public static string GetCode(BaseWEBEditionName.ResultCode r) => r.ResCode;
    }

    public class SentinelPrimary141
    {
        public static string GetName(UnitList unit) => unit.UnitCode;
        public static List<BarCodeData> Invoke(UnitList unit) => unit.BarcodeData;
    }

    public class SentinelPrimary144
    {
        public static string GetValue(GetIncomeStatementReport m) => m.ETypeID;
    }

    public class SentinelPrimary145
    {
        public static string GetFilter(GetPTypeDetailInfoObject m) => m.PTypeID;
        public static string GetKeyId(GetPTypeDetailInfoObject m) => m.PTypeID;
    }

    public class SentinelPrimary147
    {
        public static string GetValue(ExchangePrizeBill bill) => bill.BillCode;
    }
}
