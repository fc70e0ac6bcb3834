// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class CoralGantry
    {
        public static void Assign(Model.Belrator_UpimageDetaModel model, string value) => model.amount = value;
        public static void Set(Model.Belrator_UpimageDetaModel model, string value) => model.amount = value;
    }
}
