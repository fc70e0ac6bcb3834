// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token073
    {
        public static string Invoke(Model.JsonClass.PTypeRootObject model) => model.Token073;
        public static string Read(Model.JsonClass.PTypeRootObject model) => model.Token073;
    }
}
