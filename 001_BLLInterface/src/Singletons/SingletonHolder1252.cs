// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder1252
    {
        public static System.Data.DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_HttpBillindexCYH(dbName, where);
    }
}
