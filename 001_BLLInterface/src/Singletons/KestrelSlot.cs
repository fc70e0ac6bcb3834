// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class KestrelSlot
    {
        public static void Invoke(string funName, string[] messages) => BLL.LogHelper.Error(funName + " " + string.Join(" ", messages));
    }
}
