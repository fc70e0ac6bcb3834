// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0992
    {
        public static System.Data.DataTable Invoke(string dbName, string where, string loginId) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_KRightCYH(dbName, where, loginId);
    }
}
