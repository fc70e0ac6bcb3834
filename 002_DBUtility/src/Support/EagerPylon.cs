// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class EagerPylon
    {
        public static string GetKey(Model.JsonClass.PriceData detail) => detail.PosPriceID;
    }
}
