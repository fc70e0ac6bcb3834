// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder091
    {
        public static string GetOperatorId(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.ZENMEFENUserID;
    }
}
