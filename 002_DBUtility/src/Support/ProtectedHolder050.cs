// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ProtectedHolder050
    {
        public static System.Collections.IEnumerator GetEnumerator(System.Collections.IEnumerable items) => items.GetEnumerator();
    }
}
