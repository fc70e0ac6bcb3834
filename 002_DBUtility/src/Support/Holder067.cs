// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder067
    {
        public static string Convert(object converter, DataTable dt) => Newtonsoft.Json.JsonConvert.SerializeObject(dt);
        public static string ConvertTable(object converter, DataTable dt) => Newtonsoft.Json.JsonConvert.SerializeObject(dt);
    }
}
