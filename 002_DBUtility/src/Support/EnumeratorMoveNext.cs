// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class EnumeratorMoveNext
    {
        public static bool HasNext(System.Collections.IEnumerator enumerator) => enumerator.MoveNext();
    }
}
