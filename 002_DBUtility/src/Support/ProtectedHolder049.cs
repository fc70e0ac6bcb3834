// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ProtectedHolder049
    {
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeListBySearchDataReqData model) => model.ProtectedHolder049;
    }
}
