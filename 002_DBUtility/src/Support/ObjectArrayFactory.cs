// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ObjectArrayFactory
    {
        public static object[] Create(int length) => new object[length];
        public static object[] CreateArray(int length) => new object[length];
        public static object[] CreateParameterArray(int length) => new object[length];
    }
}
