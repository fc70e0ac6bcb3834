// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class MapleForge
    {
        public static StringBuilder Create() => new StringBuilder();
        public static StringBuilder CreateBuilder() => new StringBuilder();
    }
}
