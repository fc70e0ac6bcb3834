// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token114
    {
        public static string GetMode(Model.JsonClass.SubmitAddOrEditBtype model) => model.Mode;
        public static string GetOperateType(Model.JsonClass.SubmitAddOrEditBtype model) => model.OperateType;
        public static string GetValue(Model.JsonClass.SubmitAddOrEditBtype model) => model.Mode;
    }
}
