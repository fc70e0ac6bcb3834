// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0382
    {
        public static System.Data.DataTable Invoke(string dbName, string where, string loginId) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_BRightCYH(dbName, where, loginId);
    }
}
