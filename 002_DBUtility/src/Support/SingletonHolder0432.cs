// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0432
    {
        public static string Get(Model.JsonClass.SubmitGraspBillPrintSuccess model) => model.GraspBillCode;
        public static string GetValue(Model.JsonClass.SubmitGraspBillPrintSuccess model) => model.GraspBillCode;
    }
}
