// Call-forwarding classes the obfuscated files call that need types not yet in the build.
namespace Singletons
{
    public class QueryProxyC498
    {
        public static System.Data.DataTable Invoke(string dbName, string where, string loginId) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_DRightCYH(dbName, where, loginId);
    }
}
