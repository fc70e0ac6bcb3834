// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DefaultHolder26
    {
        public static T Invoke<T>(ref List<T>.Enumerator enumerator) => enumerator.Current;
    }
}
