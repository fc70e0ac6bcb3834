// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1213
    {
        public static string GetKeyValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillHeadOfPTypeBill model) => model.GraspBillID;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillHeadOfPTypeBill model) => model.GraspBillID;
    }
}
