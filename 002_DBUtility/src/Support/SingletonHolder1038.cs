// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1038
    {
        public static string GetBillKey(Model.JsonClass.GetBillGatherData model) => model.FTypeID;
    }
}
