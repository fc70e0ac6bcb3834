// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0615
    {
        public static void SetValue(Model.JsonClass.GetIncomeStatementReport model, string value) => model.ShowZero = value;
    }
}
