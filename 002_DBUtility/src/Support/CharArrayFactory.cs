// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class CharArrayFactory
    {
        public static char[] Create(int length) => new char[length];
        public static char[] CreateArray(int length) => new char[length];
        public static char[] CreateCharArray(int length) => new char[length];
    }
}
