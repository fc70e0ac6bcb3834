// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class Holder025
    {
        public static System.IO.Stream Execute(System.Reflection.Assembly assembly, string name) => assembly.GetManifestResourceStream(name);
    }
}
