// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ArrayListHolder
    {
        public static System.Collections.ArrayList Instance => null;
        public static System.Collections.ArrayList Items => null;
    }
}
