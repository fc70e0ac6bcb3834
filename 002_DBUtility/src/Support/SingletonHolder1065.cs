// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1065
    {
        public static double Convert(object value) => System.Convert.ToDouble(value);
        public static double ConvertValue(object value) => System.Convert.ToDouble(value);
        public static int Invoke(object value) => System.Convert.ToInt32(value);
        public static int Parse(object value) => System.Convert.ToInt32(value);
        public static int ParseInt(object value) => System.Convert.ToInt32(value);
        public static int ToInt(object value) => System.Convert.ToInt32(value);
        public static int ToInt32(object value) => System.Convert.ToInt32(value);
        public static int ToNumber(object value) => System.Convert.ToInt32(value);
    }
}
