// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0606
    {
        public static string ToJson(DataTable table) => Newtonsoft.Json.JsonConvert.SerializeObject(table);
    }
}
