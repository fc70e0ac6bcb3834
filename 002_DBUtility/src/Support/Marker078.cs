// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker078
    {
        public static string GetStatus(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.Overdue;
        public static string Get(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.Overdue;
        public static string GetOverdue(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.Overdue;
        public static string GetValue(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.Overdue;
    }
}
