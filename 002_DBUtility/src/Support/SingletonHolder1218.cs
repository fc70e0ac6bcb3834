// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1218
    {
        public static string GetSecondKey(Model.JsonClass.GetSerialBillRootObject back) => back.BillNumber;
    }
}
