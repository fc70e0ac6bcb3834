// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token005
    {
        public static string BuildSearch(DBUtility.WEBEditionName.BaseWEBEditionName obj, bool isLike, string type, string columnName, string value) => obj.StrConverToWhereLikes(isLike, type, columnName, value);
    }

    public class Token009
    {
        public static string GetValue(Model.JsonClass.GetStockKWTypeAreaReport model) => model.Token009;
    }

    public class Token015
    {
        public static string Get(Model.Web_Query.Query_BillCheck model) => model.Token015;
    }

    public class Token023
    {
        public static string GetOperType(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.OperType;
        public static string GetValue(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.OperType;
    }

    public class Token027
    {
        public static double ToDouble(object value) => Convert.ToDouble(value);
    }

    public class Token028
    {
        public static string Read(Model.JsonClass.AddNewBtypeRootObject model) => model.Token028;
    }

    public class Token030
    {
        public static string GetValue(Model.JsonClass.GetTaskScheduleReportObject model) => model.Token030;
    }

    public class Token034
    {
        public static string GetValue(Model.JsonClass.GetBalanceSheetReport model) => model.Token034;
    }

    public class Token036
    {
        public static string GetValue(Model.JsonClass.ExchangePrizeBill bill) => bill.Token036;
    }

    public class Token038
    {
        public static string Get(Model.JsonClass.GetDispatchBillStatusListModel model) => model.Token038;
        public static string GetValue(Model.JsonClass.GetDispatchBillStatusListModel model) => model.Token038;
    }

    public class Token046
    {
        internal static bool Invoke(DBUtility.WEBEditionName.ERPA8Top_98_3 obj, string billNumberId, string dbName, string billType, string typeUseruuID) => obj.refrenceTypeMultiBomb(billNumberId, dbName, billType, typeUseruuID);
    }

    public class Token047
    {
        public static int Get(Model.JsonClass.GetProcurementSupplierStatObject model) => model.Token047;
        public static int GetValue(Model.JsonClass.GetProcurementSupplierStatObject model) => model.Token047;
    }

    public class Token049
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet model) => model.EndValue;
        public static string GetEndValue(Model.Web_Query.Query_DispathBillSet model) => model.EndValue;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet model) => model.EndValue;
    }

    public class Token057
    {
        public static DataColumnCollection GetColumns(DataTable dt) => dt.Columns;
    }

    public class Token068
    {
        public static void Add(Dictionary<string, object> dic, string key, object value) => dic.Add(key, value);
        public static void AddEntry(Dictionary<string, object> dic, string key, object value) => dic.Add(key, value);
        public static void Set(Dictionary<string, object> dic, string key, object value) => dic[key] = value;
        public static void SetValue(Dictionary<string, object> dic, string key, object value) => dic[key] = value;
    }

    public class Token070
    {
        internal static DataTable Load(DBUtility.PhoneInterface.ERPA8Top_98_3 obj, string dbName, string where) => obj.GetATypeCYList(dbName, where);
    }

    public class Token073
    {
        public static string Invoke(Model.JsonClass.PTypeRootObject model) => model.Token073;
        public static string Read(Model.JsonClass.PTypeRootObject model) => model.Token073;
    }

    public class Token079
    {
        public static object GetColumnValue(DataRow row, string column) => row[column];
        public static object GetColumnValue(DataRow row, int column) => row[column];
    }

    public class Token083
    {
        public static string ReadFlagTwo(Model.Web_Query.Query_SaleGiftExchangeGiveBackReport model) => model.FlagTwo;
    }

    public class Token087
    {
        public static string Get(Model.Web_Query.Query_BillCheck model) => model.OrderName;
    }

    public class Token093
    {
        public static double Asin(double value) => Math.Asin(value);
    }

    public class Token095
    {
        public static string GetValue(Model.Web_Query.BelratorSelector model) => model.Token095;
    }

    public class Token110
    {
        public static void Assign(Model.PrintARAP model, string value) => model.ARAPtotal = value;
        public static void Set(Model.PrintARAP model, string value) => model.ARAPtotal = value;
    }

    public class Token111
    {
        public static string GetValue(Model.JsonClass.GetProcurementDetailObject model) => model.Token111;
    }

    public class Token113
    {
        public static int Get(Model.Web_Query.GetDispatchBillSetDataModel model) => model.DistributionState;
    }

    public class Token114
    {
        public static string GetMode(Model.JsonClass.SubmitAddOrEditBtype model) => model.Mode;
        public static string GetOperateType(Model.JsonClass.SubmitAddOrEditBtype model) => model.OperateType;
        public static string GetValue(Model.JsonClass.SubmitAddOrEditBtype model) => model.Mode;
    }

    public class Token118
    {
        internal static bool Check(DBUtility.PhoneInterface.ERPA8Top_98_3 obj, string dbName, string typeid, string maxNumber) => obj.Belrator_MDVipCard_BasicInfoData_FillSqlite(dbName, typeid, maxNumber);
    }

    public class Token129
    {
        public static string Get(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.QueryFilter;
        public static string GetQueryFilter(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.QueryFilter;
        public static string ReadValue(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.QueryFilter;
    }

    public class Token130
    {
        public static string GetSecondFilter(Model.JsonClass.GetBillDateorPersonRootObject model) => model.SecondFilter;
    }

    public class Token133
    {
        public static string GetValue(Model.JsonClass.GetInventoryWarnReportObject model) => model.Token133;
    }

    public class Token135
    {
        public static string GetEndValue(Model.JsonClass.GetCollectionTotalSumReportObj model) => model.EndValue;
        public static string GetValue(Model.JsonClass.GetCollectionTotalSumReportObj model) => model.EndValue;
    }

    public class Token137
    {
        public static string Invoke(Model.JsonClass.PTypeRootObject model) => model.Token137;
        public static string Read(Model.JsonClass.PTypeRootObject model) => model.Token137;
    }

    public class Token140
    {
        public static DataColumn AddColumn(DataColumnCollection columns, string name) => columns.Add(name);
    }

    public class Token146
    {
        public static string Check(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.GetBusinessReportByBillTypes(dbName);
        public static string GetFilter(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.GetBusinessReportByBillTypes(dbName);
        public static string GetFilterValue(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.GetBusinessReportByBillTypes(dbName);
        public static string Invoke(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.GetBusinessReportByBillTypes(dbName);
        public static string Lookup(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.GetBusinessReportByBillTypes(dbName);
        public static string Resolve(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.GetBusinessReportByBillTypes(dbName);
    }

    public class TraceValueReader
    {
        public static string GetQueryValue(Model.GetAPARStrModel.KHTPTypeSerialTrace model) => model.QueryValue;
    }
}

namespace Helpers
{
    public class Token049 : Support.Token049 { }

    public class Token068 : Support.Token068 { }

    public class Token079 : Support.Token079 { }
}

namespace DBUtility.WEBEditionName.Lookups
{
    public class TextReplacer
    {
        public static string Replace(string value, string oldValue, string newValue) => value.Replace(oldValue, newValue);
    }

    public class ThirdFilterValueReader
    {
        public static string Read(Model.Web_Query.Query_DispathBillSet model) => model.ThirdFilterValue;
    }

    public class ThirdRangeReader
    {
        public static string Read(Model.Web_Query.Query_CarLoadSourceBillLoading model) => model.ThirdRange;
    }

    public class TimeWhereBuilder
    {
        public static string Build(DBUtility.WEBEditionName.BaseWEBEditionName obj, bool isLike, string columnName, string value) => obj.StrConverToWhereLikes(isLike, columnName, value);
    }
}

namespace DBUtility.WEBEditionName
{
    public class TypeParser
    {
        public static int ObjectToInt32(object value) => Convert.ToInt32(value);
    }
}
