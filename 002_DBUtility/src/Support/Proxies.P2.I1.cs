// Call-forwarding classes the obfuscated files call (group P2).
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using DBUtility;
using Model.JsonClass;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;

namespace Support
{
    public class InternalHolder011
    {
        public static string[] GetSearchAppInfo(BaseWEBEditionName e, string dbName) => e.GetSearchAppInfo(dbName);
    }

    public class InternalHolder067
    {
        public static int Convert(string value) => System.Convert.ToInt32(value);
        public static int ResolveVipType(string value) => System.Convert.ToInt32(value);
        public static int Transform(string value) => System.Convert.ToInt32(value);
    }

    public class InternalHolder114
    {
        public static bool Check(BasePhoneInterface p, string dbName) => SqlCmdBooks.BillType_XS_XSDD(p, dbName);
    }

    public class InternalHolder122
    {
        public static bool IsEqual(string a, string b) => string.Equals(a, b);
    }

    public class InternalHolder129
    {
        public static string GetFilterValue(BasePhoneInterface p, string user, string field, string where) => BasePhoneInterface.BuildSqlWhere_ZENMEFEN2_SupplierOrCustomer(p, user, field, where);
    }

    public class InternalHolder132
    {
        public static int Invoke(BaseWEBEditionName e, string billNumberId, string ptypeId, string price, string dbName) => ((DBUtility.WEBEditionName.ERPA8Top_98_3)e).InsertPromotionPtype(billNumberId, ptypeId, price, dbName);
    }

    public class InstanceHolder0092
    {
        public static string GetValue(ExchangePrizeBill bill) => bill.BillDate;
    }

    public class InstanceHolder0572
    {
        public static string GetLookupKey(TodayDataaRootObject m) => m.Up;
        public static string GetUp(TodayDataaRootObject m) => m.Up;
    }

    public class InstanceHolder0713
    {
        public static StringBuilder Create(string value) => new StringBuilder(value);
    }

    public class InstanceHolder0752
    {
        public static string GetId(PTypeRootObject.InsertImageListItem item) => item.ImageCode;
        public static string GetItemCode(PTypeRootObject.InsertImageListItem item) => item.ImageCode;
        public static string GetItemKey(PTypeRootObject.InsertImageListItem item) => item.ImageCode;
    }

    public partial class InstanceHolder076
    {
        public static string Get(BillMulBrandList item) => item.BrandID;
    }

    public class InstanceHolder0912
    {
        public static string GetValue(ExchangePrizeBill bill) => bill.ETypeID;
    }

    public class InstanceHolder1093
    {
        public static string GetValue(ExchangePrizeBillCode code) => code.Qty;
    }

    public class IntFormatter
    {
        public static string ToStringFromRef(ref int value) => value.ToString();
    }

    public class IntParser
    {
        public static int Parse(string value) => int.Parse(value);
    }

    public class IntText
    {
        public static string ToStringFromRef(ref int value) => value.ToString();
        public static string ToText(ref int value) => value.ToString();
    }

    public class InventoryModelReader
    {
        public static string GetValue(GetInventoryWarnReportObject m) => m.ReqDBName;
    }

    public class IrisAtlas
    {
        public static string GetValue(BillBodyGetPTypeSerialObject m) => m.VouchIDS;
    }

    public class IrisForge
    {
        public static string GetParamValue(string dbName, string key) => BasePhoneInterface.GetSysConfigValue(dbName, key);
        public static string GetSetting(string dbName, string key) => BasePhoneInterface.GetSysConfigValue(dbName, key);
        public static string Lookup(string dbName, string key) => BasePhoneInterface.GetSysConfigValue(dbName, key);
    }

    public class IrisLodge
    {
        public static DataTable Query(DbHelperSQL db, string sql) => db.Query(sql).Tables[0];
        public static DataTable QueryTable(DbHelperSQL db, string sql) => db.Query(sql).Tables[0];
    }

    public class ItemQuantityReader
    {
        public static List<PriceData> GetPriceData(UnitList unit) => unit.PriceData;
        public static string Invoke(UnitList unit) => unit.RateType;
    }
}

namespace DBUtility.PhoneInterface
{
    public class IdentifierFactory
    {
        public static string GetIdentifier(string dbName, string kind) => Guid.NewGuid().ToString("N");
    }
}
