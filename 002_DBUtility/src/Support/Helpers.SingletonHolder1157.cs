// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Helpers
{
    public class SingletonHolder1157 : Support.SingletonHolder1157 { }
}
