// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ZephyrVault
    {
        public static string Get(Model.JsonClass.GetDispatchBillStatusListModel model) => model.ZephyrVault;
        public static string GetValue(Model.JsonClass.GetDispatchBillStatusListModel model) => model.ZephyrVault;
    }
}
