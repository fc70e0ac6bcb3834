// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder067
    {
        public static string Convert(DBUtility.CommonFunction converter, DataTable dt) => converter.Fun_ConvertTableToJsonString(dt);
        public static string ConvertTable(DBUtility.CommonFunction converter, DataTable dt) => converter.Fun_ConvertTableToJsonString(dt);
    }
}
