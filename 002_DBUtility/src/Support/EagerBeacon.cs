// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class EagerBeacon
    {
        public static string GetBillId(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillBodyOfPTypeBill model) => model.GraspBillID;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillBodyOfPTypeBill model) => model.GraspBillID;
    }
}
