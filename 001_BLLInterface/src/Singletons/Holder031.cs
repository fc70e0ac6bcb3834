// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class Holder031
    {
        public static System.Data.DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_ContactsCYH(dbName, where);
    }
}
