// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class QueryProxyC3FD
    {
        public static System.Data.DataTable Call(DBUtility.PhoneInterface.BasePhoneInterface p, string dbName, string where) => p.GetCargoInfoCYList(dbName, where);
    }
}
