// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker093
    {
        public static bool IsSet(Model.UserMgtClassModel.ZENMEFENLoginGetInfoReqData model) => model.Marker093;
    }
}
