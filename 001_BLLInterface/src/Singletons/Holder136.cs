// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class Holder136
    {
        public static System.Data.DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_AutoSignSetCYH(dbName, where);
    }
}
