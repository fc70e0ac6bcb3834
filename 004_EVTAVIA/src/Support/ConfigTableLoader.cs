// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class ConfigTableLoader
    {
        public static System.Data.DataTable Load(DBUtility.WEBEditionName.BaseWEBEditionName db, string dbName) => db.GetUserConfiguration(dbName);
    }
}
