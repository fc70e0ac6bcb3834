// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token129
    {
        public static string Get(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.QueryFilter;
        public static string GetQueryFilter(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.QueryFilter;
        public static string ReadValue(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => model.QueryFilter;
    }
}
