// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0602
    {
        public static void SetValue(Model.JsonClass.GetBalanceSheetReport model, string value) => model.ShowZero = value;
    }
}
