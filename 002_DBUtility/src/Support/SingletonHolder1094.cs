// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1094
    {
        public static string GetValue(Model.InsertVip back) => back.Sex;
    }
}
