// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder065
    {
        public static System.Text.StringBuilder AppendFormat(System.Text.StringBuilder builder, string format, object value) => builder.AppendFormat(format, value);
        public static System.Text.StringBuilder Invoke(System.Text.StringBuilder builder, string format, object value) => builder.AppendFormat(format, value);
    }
}
