// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class LanternForge
    {
        public static string Get(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.FormId;
        public static string GetFormId(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.FormId;
        public static string ReadValue(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.FormId;
    }
}
