// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class PebbleLodge
    {
        public static string GetValue(Model.JsonClass.ExchangePrizeBill bill) => bill.PebbleLodge;
    }

    public class PrintARAPHolder
    {
        public static Model.PrintARAP Value => null;
    }

    public class ProductCodeReader
    {
        public static string GetValue(Model.JsonClass.GetOrderReportOfETypeObject model) => model.ProductCode;
    }

    public class PromoStockTableChecker
    {
        public static bool CheckTable(DBUtility.WEBEditionName.DraviDexV40 obj, string dbName) => obj.UpgradeDBFrom16244To16258(dbName);
    }

    public class ProtectedHolder004
    {
        public static string GetValue(Model.JsonClass.GetBillCodeModel model) => model.ProtectedHolder004;
    }

    public class ProtectedHolder018
    {
        public static string Get(Model.JsonClass.GetDispatchBillStatusListModel model) => model.ProtectedHolder018;
        public static string GetValue(Model.JsonClass.GetDispatchBillStatusListModel model) => model.ProtectedHolder018;
    }

    public class ProtectedHolder026
    {
        public static string Get(Model.Web_Query.Query_CarLoadBillIndex model) => model.ProtectedHolder026;
    }

    public class ProtectedHolder027
    {
        public static string GetValue(Model.JsonClass.GetTaskScheduleReportObject model) => model.Sword;
    }

    public class ProtectedHolder032
    {
        public static string GetValue(Model.JsonClass.GetEmployeeSaleReportRootObject model) => model.ProtectedHolder032;
    }

    public class ProtectedHolder034
    {
        public static string GetValue(Model.JsonClass.GetBTypeAPARTotalObject model) => model.ProtectedHolder034;
    }

    public class ProtectedHolder040
    {
        public static string Get(Model.JsonClass.GetDaySaleBTypeList model) => model.ProtectedHolder040;
        public static string GetValue(Model.JsonClass.GetDaySaleBTypeList model) => model.ProtectedHolder040;
    }

    public class ProtectedHolder045
    {
        public static string Get(Model.JsonClass.BTypeBrandYSArApTotalDetail model) => model.ProtectedHolder045;
        public static string GetValue(Model.JsonClass.BTypeBrandYSArApTotalDetail model) => model.ProtectedHolder045;
    }

    public class ProtectedHolder049
    {
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeListBySearchDataReqData model) => model.ProtectedHolder049;
    }

    public class ProtectedHolder050
    {
        public static System.Collections.IEnumerator GetEnumerator(System.Collections.IEnumerable items) => items.GetEnumerator();
    }

    public class ProtectedHolder051
    {
        public static List<Model.JsonClass.UnitList> GetUnitLists(Model.JsonClass.PTypeRootObject model) => model.UnitLists;
        public static List<Model.JsonClass.UnitList> Invoke(Model.JsonClass.PTypeRootObject model) => model.UnitLists;
    }

    public class ProtectedHolder063
    {
        public static string Get(Model.JsonClass.GetBTypeAPTotalReportRootObject model) => model.ProtectedHolder063;
        public static string GetValue(Model.JsonClass.GetBTypeAPTotalReportRootObject model) => model.ProtectedHolder063;
    }

    public class ProtectedHolder083
    {
        public static string Get(Model.JsonClass.GetProcurementGoodsStatObject model) => model.ProtectedHolder083;
        public static string GetValue(Model.JsonClass.GetProcurementGoodsStatObject model) => model.ProtectedHolder083;
    }

    public class ProtectedHolder086
    {
        public static string GetValue(Model.JsonClass.GetPTypeStockQtyObject model) => model.ProtectedHolder086;
    }

    public class ProtectedHolder093
    {
        public static string GetValue(Model.InsertVip model) => model.SexRequest;
    }

    public class ProtectedHolder096
    {
        public static string Get(Model.JsonClass.GetBTypeDaySaleModel model) => model.ProtectedHolder096;
        public static string GetValue(Model.JsonClass.GetBTypeDaySaleModel model) => model.ProtectedHolder096;
    }

    public class ProtectedHolder107
    {
        public static string GetFilterValue(Model.JsonClass.GetGoodsNumberRootObject model) => model.FilterValue;
        public static string GetValue(Model.JsonClass.GetGoodsNumberRootObject model) => model.FilterValue;
    }

    public class ProtectedHolder111
    {
        public static string GetValue(Model.JsonClass.GetOrderReportOfBTypeObject model) => model.ProtectedHolder111;
    }

    public class ProtectedHolder113
    {
        public static string GetValue(Model.JsonClass.GetProcurementDetailObject model) => model.ProtectedHolder113;
    }

    public class ProtectedHolder115
    {
        public static string Get(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model) => model.SalesCode;
        public static string GetValue(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model) => model.SalesCode;
    }

    public class ProtectedHolder120
    {
        public static void SetBillType(Model.JsonClass.GetSerialBillRootObject model, string value) => model.BillType = value;
    }

    public class ProtectedHolder121
    {
        public static string GetUserNo(Model.JsonClass.GetProcurementDetailObject model) => model.UserNo;
        public static string GetValue(Model.JsonClass.GetProcurementDetailObject model) => model.UserNo;
    }

    public class ProtectedHolder127
    {
        public static int ToInt32(DataRowCollection rows) => rows.Count;
    }

    public class ProtectedHolder135
    {
        public static string GetValue(Model.JsonClass.GetBalanceSheetReport model) => model.ProtectedHolder135;
    }

    public class ProtectedHolder136
    {
        public static string GetValue(Model.JsonClass.GetPTypeStockCargoQtyObject model) => model.cPosition;
    }

    public class ProtectedHolder138
    {
        public static string GetDbName(Model.JsonClass.GetPTypeDetailInfoObject model) => model.DbName;
    }

    public class ProtectedHolder141
    {
        public static void Clear(StringBuilder sb) => sb.Clear();
        public static void ClearBuilder(StringBuilder sb) => sb.Clear();
        public static void Invoke(StringBuilder sb) => sb.Clear();
    }
}

namespace Helpers
{
    public class ProtectedHolder127 : Support.ProtectedHolder127 { }

    public class ProtectedHolder130
    {
        public static string GetValue(Model.Web_Query.Query_TaskSchedule model) => model.ProtectedHolder130;
    }
}

namespace DBUtility.WEBEditionName.Lookups
{
    public class ProcedureCaller
    {
        public static object Execute(global::DBUtility.DbHelperSQL helper, string sql) => helper.GetSingle(sql);
        public static object ExecuteScalar(global::DBUtility.DbHelperSQL helper, string sql) => helper.GetSingle(sql);
        public static object GetCount(global::DBUtility.DbHelperSQL helper, string sql) => helper.GetSingle(sql);
        public static object GetSingle(global::DBUtility.DbHelperSQL helper, string sql) => helper.GetSingle(sql);
    }

    public class ProcedureInvoker
    {
        public static int Execute(global::DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int ExecuteInt(global::DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int ExecuteNonQuery(global::DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int ExecuteSql(global::DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int GetCount(global::DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int Invoke(global::DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
    }

    public class PromoGiveInvoker
    {
        internal static bool Invoke(DBUtility.WEBEditionName.WebEditionDataAccess obj, string btypeid, string billNid, string dbName, string billType, string typeUseruuID) => obj.SavePromoGive(btypeid, billNid, dbName, billType, typeUseruuID);
    }

    public class PromoListInvoker
    {
        internal static bool Invoke(DBUtility.WEBEditionName.WebEditionDataAccess obj, string dbName) => obj.CreatePromoPtype_List(dbName);
    }
}
