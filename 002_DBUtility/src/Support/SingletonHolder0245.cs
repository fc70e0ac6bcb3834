// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0245
    {
        public static System.Globalization.CultureInfo Get(System.Threading.Thread thread) => thread.CurrentCulture;
        public static System.Globalization.CultureInfo GetCulture(System.Threading.Thread thread) => thread.CurrentCulture;
        public static System.Globalization.CultureInfo GetFormat(System.Threading.Thread thread) => thread.CurrentCulture;
        public static System.Globalization.CultureInfo GetValue(System.Threading.Thread thread) => thread.CurrentCulture;
        public static System.Globalization.CultureInfo Transform(System.Threading.Thread thread) => thread.CurrentCulture;
    }
}
