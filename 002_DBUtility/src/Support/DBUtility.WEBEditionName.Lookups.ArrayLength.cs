// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class ArrayLength
    {
        public static int GetLength(Array array) => array.Length;
    }
}
