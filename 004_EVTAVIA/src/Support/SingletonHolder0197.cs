// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0197
    {
        public static System.Data.DataTable Call(DBUtility.WEBEditionName.BaseWEBEditionName db, string dbName, string where) => db.GetMiniProgramUsers(dbName, where);
    }
}
