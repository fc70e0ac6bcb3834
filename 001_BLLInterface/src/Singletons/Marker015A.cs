// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class Marker015A
    {
        public static System.Reflection.Assembly Invoke(string name) => System.Reflection.Assembly.Load(name);
    }
}
