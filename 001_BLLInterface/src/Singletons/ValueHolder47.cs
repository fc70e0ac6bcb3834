// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class ValueHolder47
    {
        public static string Call(Model.JsonClass.GetDifDloadInfoByBTypeObject model) => model.ValueHolder47;
    }
}
