// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Helpers
{
    public class SingletonHolder0046 : Support.SingletonHolder0046 { }
}
