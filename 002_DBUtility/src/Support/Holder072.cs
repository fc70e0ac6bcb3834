// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder072
    {
        public static string Get(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.UserCode;
        public static string GetUserCode(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.UserCode;
        public static string GetValue(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.UserCode;
        public static DataTable Invoke(DataTable dt, string[,] keyCells) => dt;
    }
}
