// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ModelTimeReader
    {
        public static string ReadTime(Model.JsonClass.GetDispatchShareUrlObject model) => model.Time;
    }
}
