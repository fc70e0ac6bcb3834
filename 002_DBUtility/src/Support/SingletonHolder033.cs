// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder033
    {
        public static DBUtility.PhoneInterface.BasePhoneInterface Invoke(string editionName) => DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(editionName);
    }
}
