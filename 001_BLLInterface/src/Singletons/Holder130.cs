// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class Holder130
    {
        public static void Execute(AppDomain domain, ResolveEventHandler handler) => domain.AssemblyResolve += handler;
    }
}
