// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ZephyrAtlas
    {
        public static void SetRowNum(Model.JsonClass.BTypeBrandYSArApSumTotal model, string value) => model.RowNum = value;
        public static void SetValue(Model.JsonClass.BTypeBrandYSArApSumTotal model, string value) => model.RowNum = value;
        public static void SetGridMergeStatus(Model.JsonClass.BTypeBrandYSArApSumTotal model, string value) => model.GridMergeStatus = value;
    }
}
