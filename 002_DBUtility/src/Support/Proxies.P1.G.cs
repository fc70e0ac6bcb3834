// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class GildedBeacon
    {
        public static string GetValue(Model.JsonClass.LookBTypeNoteRootObject m) => m.BillNumber;
    }

    public class GildedDais
    {
        public static int Invoke(object value) => Convert.ToInt32(value);
        public static int ToInt(object value) => Convert.ToInt32(value);
        public static int ToInt32(object value) => Convert.ToInt32(value);
        public static int ToNumber(object value) => Convert.ToInt32(value);
    }

    public class GildedGantry
    {
        public static string Get(Model.Web_Query.Query_CarLoadBillIndex clbi) => clbi.BeginDate;
    }

    public class GildedPylon
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadBtypeSummary clbs) => clbs.CarID;
    }

    public class GildedTether
    {
        public static string Get(Model.JsonClass.GetProcurementGoodsStatObject back) => back.supplierCode;
        public static string GetValue(Model.JsonClass.GetProcurementGoodsStatObject back) => back.supplierCode;
    }

    public class GildedUpland
    {
        public static string Get(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.BTypeID;
        public static string GetCustomerId(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.BTypeID;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.BTypeID;
    }

    public class GildedVestry
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet db) => db.Overdue;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet db) => db.Overdue;
    }

    public class GildedWharf
    {
        public static string GetFilter(Model.JsonClass.GetSaleDetailReportRootObject m) => m.Key;
        public static string GetValue(Model.JsonClass.GetSaleDetailReportRootObject m) => m.Key;
    }

    public class GraniteForge
    {
        public static string GetBillId(Model.JsonClass.DispatchBill model) => model.BillNumberID;
        public static string GetValue(Model.JsonClass.DispatchBill model) => model.BillNumberID;
        public static string ReadFirstField(Model.JsonClass.DispatchBill model) => model.BillNumberID;
    }

    public class GraniteHaven
    {
        public static DataRowCollection GetRows(DataTable dt) => dt.Rows;
    }

    public class GraniteQuarry
    {
        public static List<object> BuildImageParameters(global::DBUtility.ImageQueryService service, string image, string name, string dbName) => service.PtypeImage(image, name, dbName);
        public static List<object> GetImageList(global::DBUtility.ImageQueryService service, string image, string name, string dbName) => service.PtypeImage(image, name, dbName);
        public static List<object> InsertPrice(global::DBUtility.ImageQueryService service, string image, string name, string dbName) => service.PtypeImage(image, name, dbName);
        public static List<object> LoadImage(global::DBUtility.ImageQueryService service, string image, string name, string dbName) => service.PtypeImage(image, name, dbName);
        public static List<object> Query(global::DBUtility.ImageQueryService service, string image, string name, string dbName) => service.PtypeImage(image, name, dbName);
    }
}

namespace Helpers
{
    public class GildedDais : Support.GildedDais { }

    public class GildedVestry : Support.GildedVestry { }

    public class GraniteHaven : Support.GraniteHaven { }
}
