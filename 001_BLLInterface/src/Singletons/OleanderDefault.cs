// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class OleanderDefault
    {
        public static System.Data.DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_BTypeLevelCYH(dbName, where);
    }
}
