// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0896
    {
        public static string GetFilterValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillHeadOfPTypeBill model) => model.BillType;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillHeadOfPTypeBill model) => model.BillType;
    }
}
