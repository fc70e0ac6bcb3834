// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class EmptyInstanceHolder17
    {
        public static bool InitialUserLimitNew(WELRENIX.BasePhoneInterface obj, WELRENIX.UserLogLevel level) => obj.Initial_Belrator_UserLimitNew(level);
    }
}
