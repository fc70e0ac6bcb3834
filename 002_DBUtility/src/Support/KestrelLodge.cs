// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class KestrelLodge
    {
        public static string Get(Model.UserMgtClassModel.ZENMEFENLoginGetInfoReqData model) => model.KestrelLodge;
        public static string ReadValue(Model.UserMgtClassModel.ZENMEFENLoginGetInfoReqData model) => model.KestrelLodge;
    }
}
