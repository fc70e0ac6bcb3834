// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder016
    {
        public static string GetSignTime(Model.Belrator_UserSignData model) => model.SignTime;
    }
}
