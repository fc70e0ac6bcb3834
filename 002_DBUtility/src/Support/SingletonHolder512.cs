// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder512
    {
        public static System.Globalization.Calendar Get(System.Globalization.CultureInfo culture) => culture.Calendar;
        public static System.Globalization.Calendar GetCalendar(System.Globalization.CultureInfo culture) => culture.Calendar;
        public static System.Globalization.Calendar GetValue(System.Globalization.CultureInfo culture) => culture.Calendar;
        public static System.Globalization.Calendar ToText(System.Globalization.CultureInfo culture) => culture.Calendar;
    }
}
