// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder041
    {
        internal static string BuildCondition(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p, string type, string btypetype, string selepricetype, string buypricetype) => p.PrePrice(type, btypetype, selepricetype, buypricetype);
    }
}
