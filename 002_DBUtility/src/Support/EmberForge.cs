// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class EmberForge
    {
        public static byte[] ToByteArray(ref Guid guid) => guid.ToByteArray();
    }
}
