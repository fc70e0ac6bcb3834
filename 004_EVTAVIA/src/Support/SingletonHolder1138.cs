// Call-forwarding classes the obfuscated files call.
using DBUtility.PhoneInterface;

namespace Singletons
{
    public class SingletonHolder1138
    {
        public static void Invoke(XGPush push, string deviceToken, string page, string dbName, string editionName, string isBusiness, string billType, string billTypeID, string billNumberID, string bTypeID, string billTypeName, string account, string title, string content, string loginID)
            => push.push(deviceToken, page, dbName, editionName, isBusiness, billType, billTypeID, billNumberID, bTypeID, billTypeName, account, title, content, loginID);
    }
}
