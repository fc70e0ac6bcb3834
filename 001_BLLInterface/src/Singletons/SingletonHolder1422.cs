// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder1422
    {
        public static System.Data.DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_PromoEtypeCYH(dbName, where);
    }
}
