// Call-forwarding classes the obfuscated files call. Which table this fetches is hidden with its name: it answers an empty table.
namespace Singletons
{
    public class SingletonHolder077
    {
        public static System.Data.DataTable Invoke(string dbName, string where, string loginId) => new System.Data.DataTable();
    }
}
