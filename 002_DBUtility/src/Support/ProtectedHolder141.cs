// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ProtectedHolder141
    {
        public static void Clear(StringBuilder sb) => sb.Clear();
        public static void ClearBuilder(StringBuilder sb) => sb.Clear();
        public static void Invoke(StringBuilder sb) => sb.Clear();
    }
}
