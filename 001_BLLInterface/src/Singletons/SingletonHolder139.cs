// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder139
    {
        public static System.Data.DataTable Call(DBUtility.PhoneInterface.BasePhoneInterface p, string dbName, string where) => p.GetBTypeCYList(dbName, where);
    }
}
