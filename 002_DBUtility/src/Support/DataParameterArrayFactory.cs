// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DataParameterArrayFactory
    {
        public static IDataParameter[] CreateArray(int length) => new IDataParameter[length];
    }
}
