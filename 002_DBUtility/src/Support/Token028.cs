// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token028
    {
        public static string Read(Model.JsonClass.AddNewBtypeRootObject model) => model.Btype;
    }
}
