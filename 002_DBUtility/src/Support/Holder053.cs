// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder053
    {
        public static string Invoke(Model.JsonClass.BarCodeData model) => model.Holder053;
    }
}
