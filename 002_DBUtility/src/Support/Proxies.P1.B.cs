// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class BackModelReader
    {
        public static string Read(Model.JsonClass.GetCheckPhoneBTypeObject back) => back.condition;
    }

    public class BackRequestReader
    {
        public static string Get(Model.JsonClass.GetBTypeDaySaleModel back) => back.SpareField1;
        public static string GetValue(Model.JsonClass.GetBTypeDaySaleModel back) => back.SpareField1;
    }

    public class BelratorUpImageHolder
    {
        public static Model.Belrator_UpimageModel EmptyUpimage => null;
    }

    public class BillCodesAccessor
    {
        public static string Get(Model.JsonClass.GetStockDeliveryOfUnallocatedBillObject model) => model.BillCode;
    }

    public class BillDateReader
    {
        public static string GetBillDate(Model.JsonClass.GetBTypeLendPTypeReportObject m) => m.DateUnit;
    }

    public class BillDetailReader
    {
        public static string Get(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject m) => m.BillCode;
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject m) => m.BillCode;
    }

    public class BillHeadJsonReader
    {
        public static string Read(Model.JsonClass.GetManufactureBillQueryOfBillHead model) => model.BillHeadJson;
    }

    public class BillLabelField
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet db) => db.BillCode;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet db) => db.BillCode;
    }

    public class BillNumberSetter
    {
        public static void Set(Model.PrintARAP m, string value) => m.BillNumber = value;
        public static void SetBillNumberID(Model.PrintARAP m, string value) => m.BillNumber = value;
    }

    public class BirchHaven
    {
        public static string Get(Model.JsonClass.BillSubmitGraspCloudPrintModel.PayProjectInfo info) => info.billNumber;
    }

    public class BirchVault
    {
        public static int GetLength(string value) => value.Length;
    }

    public class BrandModelReader
    {
        public static string GetValue(Model.JsonClass.BTypeBrandYSTotal m) => m.ParID;
    }

    public class BriskAnchor
    {
        public static string Get(Model.JsonClass.BillMulBrandList item) => item.BrandID;
    }

    public class BriskCradle
    {
        public static string GetClassName(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.Tags;
        public static string GetLoginNo(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.ZENMEFENUserID;
    }

    public class BriskLantern
    {
        public static string GetValue(Model.JsonClass.GetPTypeStockCargoQtyObject model) => model.cInvClass;
    }

    public class BriskRampart
    {
        public static string Get(Model.JsonClass.BTypeBrandYSArApTotalDetail uPback) => uPback.OrderBy;
        public static string GetValue(Model.JsonClass.BTypeBrandYSArApTotalDetail uPback) => uPback.OrderBy;
    }

    public class BriskSpire
    {
        public static string Get(Model.JsonClass.GetStockDeliveryOfUnallocatedBillObject model) => model.WarehouseCode;
    }

    public class BriskTether
    {
        public static string GetKey(Model.RalmevelZenmefenModel.GetZENMEFENUserPtypeModel model) => model.Typename;
    }

    public class ByteArrayCast
    {
        public static byte[] Cast(object value) => (byte[])value;
    }

    public class ByteArrayHolder
    {
        public static byte[] DefaultBytes => null;
    }

    public class ByteArrayLength
    {
        public static int GetLength(byte[] value) => value.Length;
    }
}

namespace Helpers
{
    public class BelratorUpImageHolder : Support.BelratorUpImageHolder { }

    public class BillLabelField : Support.BillLabelField { }

    public class BriskGantry
    {
        public static bool Check(string value) => string.IsNullOrEmpty(value);
    }
}

namespace DBUtility.WEBEditionName.Lookups
{
    public class BillNoReader
    {
        public static string Read(Model.Web_Query.Query_CarLoadSourceBillLoading csbl) => csbl.BillCode;
    }

    public class BillTypeLookup
    {
        public static string Get(string billType, string dbName) => DBUtility.Billtype.GetBIllId(billType, dbName);
    }

    public class BtypeIdReader
    {
        public static string Read(Model.Web_Query.Query_CarLoadSourceBillLoading csbl) => csbl.BTypeID;
    }

    public class BuilderText
    {
        public static string GetText(object value) => value.ToString();
        public static string ToStringValue(object value) => value.ToString();
        public static string ToText(object value) => value.ToString();
    }
}
