// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder19
    {
        public static string GetValue(Model.JsonClass.GetIncomeStatementReport model) => model.ShowType;
    }
}
