// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token047
    {
        public static int Get(Model.JsonClass.GetProcurementSupplierStatObject model) => model.procurementType;
        public static int GetValue(Model.JsonClass.GetProcurementSupplierStatObject model) => model.procurementType;
    }
}
