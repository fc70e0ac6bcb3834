// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ObjectListHolder
    {
        public static List<object> Empty => new List<object>();
        public static List<object> Value => new List<object>();
    }
}
