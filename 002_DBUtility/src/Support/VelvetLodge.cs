// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class VelvetLodge
    {
        public static string GetLoginId(Model.JsonClass.GetPTypeDetailInfoObject model) => model.LoginId;
        public static string GetPTypeId(Model.JsonClass.GetPTypeDetailInfoObject model) => model.PTypeId;
    }
}
