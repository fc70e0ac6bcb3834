// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class BackRequestReader
    {
        public static string Get(Model.JsonClass.GetBTypeDaySaleModel back) => back.SpareField1;
        public static string GetValue(Model.JsonClass.GetBTypeDaySaleModel back) => back.SpareField1;
    }
}
