// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ListContainsChecker
    {
        public static bool Contains(System.Collections.ArrayList list, object value) => list.Contains(value);
    }
}
