// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class VelvetForge
    {
        public static void Set(Model.JsonClass.GetProcurementSupplierStatObject model, string value) => model.CPersonCode = value;
        public static void SetValue(Model.JsonClass.GetProcurementSupplierStatObject model, string value) => model.CPersonCode = value;
    }
}
