// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class QueryProxyC48A
    {
        public static System.Data.DataTable Call(DBUtility.PhoneInterface.BasePhoneInterface p, string dbName, string where) => p.GetSTypeCYList(dbName, where);
    }
}
