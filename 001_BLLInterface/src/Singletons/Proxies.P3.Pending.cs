// Call-forwarding classes the obfuscated files call (group P3).
namespace Singletons
{
    public class SingletonHolder0282
    {
        public static System.Data.DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_BTypeExtendInfoCYH(dbName, where);
    }

    public class SingletonHolder0803
    {
        public static System.Data.DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_GraspPayAccountInfoCYH(dbName, where);
    }

    public class SingletonHolder1252
    {
        public static System.Data.DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_HttpBillindexCYH(dbName, where);
    }

    public class SingletonHolder1422
    {
        public static System.Data.DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_PromoEtypeCYH(dbName, where);
    }

    public class SingletonHolder033 : Support.SingletonHolder033 { }
    public class SingletonHolder0503 : Support.SingletonHolder0503 { }
    public class SingletonHolder0713 : Support.SingletonHolder0713 { }
    public class SingletonHolder1203 : Support.SingletonHolder1203 { }
}
