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
    public class SingletonHolder0782 : Support.SingletonHolder0782 { }
    public class SingletonHolder106 : Support.SingletonHolder106 { }
    public class SingletonHolder135 : Support.SingletonHolder135 { }

    public class SingletonHolder0382
    {
        public static System.Data.DataTable Invoke(string dbName, string where, string loginId) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_BRightCYH(dbName, where, loginId);
    }

    public class SingletonHolder0893
    {
        public static System.Data.DataSet Call(DBUtility.PhoneInterface.WltBtype b, string dbName, string maxTime, string loginId) => b.GetwltbrightCYList(dbName, maxTime, loginId);
    }

    public class SingletonHolder0992
    {
        public static System.Data.DataTable Invoke(string dbName, string where, string loginId) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_KRightCYH(dbName, where, loginId);
    }
}
