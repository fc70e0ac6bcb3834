// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder002
    {
        public static System.Data.DataTable Call(DBUtility.PhoneInterface.BasePhoneInterface p, string dbName, string where) => p.GetDepartmentCYList(dbName, where);
    }
}
