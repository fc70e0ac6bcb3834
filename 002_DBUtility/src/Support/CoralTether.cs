// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class CoralTether
    {
        public static string Read(Model.JsonClass.AddNewBtypeRootObject model) => model.NFunction;
    }
}
