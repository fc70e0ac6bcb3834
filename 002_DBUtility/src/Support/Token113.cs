// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token113
    {
        public static int Get(Model.Web_Query.GetDispatchBillSetDataModel model) => model.DistributionState;
    }
}
