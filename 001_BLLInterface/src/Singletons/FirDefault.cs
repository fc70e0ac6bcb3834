// Call-forwarding classes the obfuscated files call that need types not yet in the build.
namespace Singletons
{
    public class FirDefault
    {
        public static System.Data.DataTable Invoke(string dbName, string where, string loginId) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_PRightCYH(dbName, where, loginId);
    }
}
