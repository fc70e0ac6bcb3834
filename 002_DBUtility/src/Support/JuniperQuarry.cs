// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class JuniperQuarry
    {
        public static string Get(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.PageSize;
        public static string GetPageSize(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.PageSize;
        public static string ReadValue(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.PageSize;
    }
}
