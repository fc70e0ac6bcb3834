// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Helpers
{
    public class SingletonHolder0503 : Support.SingletonHolder0503 { }
}
