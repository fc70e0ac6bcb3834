// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker040
    {
        public static int GetCount(System.Collections.ICollection list) => list.Count;
        public static int Invoke(System.Collections.ICollection list) => list.Count;
    }
}
