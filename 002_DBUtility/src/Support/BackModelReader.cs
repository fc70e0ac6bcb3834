// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class BackModelReader
    {
        public static string Read(Model.JsonClass.GetCheckPhoneBTypeObject back) => back.condition;
    }
}
