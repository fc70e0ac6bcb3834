// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker016
    {
        public static void SetValue(Model.JsonClass.GetProcurementDetailObject model, string value) => model.Marker016 = value;
    }
}
