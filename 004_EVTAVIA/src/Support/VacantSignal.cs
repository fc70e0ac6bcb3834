// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class VacantSignal
    {
        public static bool Call(DBUtility.WEBEditionName.BaseWEBEditionName db, string dbName, string sysId, string password, string loginId, string mobile, string person, string comment, string operation) => db.UpdateMiniProgramUsers(dbName, sysId, password, loginId, mobile, person, comment, operation);
    }
}
