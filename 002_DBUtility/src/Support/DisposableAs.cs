// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DisposableAs
    {
        public static IDisposable As(System.Collections.IEnumerator enumerator) => enumerator as IDisposable;
        public static IDisposable AsDisposable(System.Collections.IEnumerator enumerator) => enumerator as IDisposable;
    }
}
