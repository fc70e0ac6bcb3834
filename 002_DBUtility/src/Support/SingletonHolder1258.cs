// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1258
    {
        public static string GetOrder(Model.RalmevelZenmefenModel.GetZENMEFENUserPtypeModel model) => model.ParID;
    }
}
