// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder050
    {
        public static System.Data.DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_BTypeImageTypeCYH(dbName, where);
    }
}
