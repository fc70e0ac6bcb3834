// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0642
    {
        public static System.Data.DataTable Invoke(string dbName, string where, string loginId) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_UserPriceLimitCYH(dbName, where, loginId);
    }
}
