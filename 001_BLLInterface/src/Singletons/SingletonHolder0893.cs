// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0893
    {
        public static System.Data.DataSet Call(DBUtility.PhoneInterface.WltBtype b, string dbName, string maxTime, string loginId) => b.GetwltbrightCYList(dbName, maxTime, loginId);
    }
}
