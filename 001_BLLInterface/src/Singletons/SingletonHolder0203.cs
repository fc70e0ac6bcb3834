// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0203
    {
        public static System.Data.DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_MoneyAuditSetCYH(dbName, where);
    }
}
