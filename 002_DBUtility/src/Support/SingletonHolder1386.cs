// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1386
    {
        public static List<Model.JsonClass.ExchangePrizeBillCode> GetValue(Model.JsonClass.SubmitExchangePrizeBillObject back) => back.Codes;
    }
}
