// Call-forwarding classes the obfuscated files call (group P2).
using System;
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
}
