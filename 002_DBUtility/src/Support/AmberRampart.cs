// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class AmberRampart
    {
        public static long GetTicks(ref DateTime value) => value.Ticks;
    }
}
