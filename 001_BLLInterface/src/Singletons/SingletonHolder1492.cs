// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder1492
    {
        public static void Call(DBUtility.PhoneInterface.BasePhoneInterface p, string dbName, string connectstr, string typeid, string editionName, string maxNumber, System.Collections.ArrayList list) => p.Belrator_PriceType_BasicInfoData_FillSqlite(dbName, connectstr, typeid, editionName, maxNumber, list);
    }
}
