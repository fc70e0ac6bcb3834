// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DefaultHolder31
    {
        public static DBUtility.PhoneInterface.SendMessageXG Create() => new DBUtility.PhoneInterface.SendMessageXG();
        public static DBUtility.PhoneInterface.SendMessageXG CreateSender() => new DBUtility.PhoneInterface.SendMessageXG();
    }
}
