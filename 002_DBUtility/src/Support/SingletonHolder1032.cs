// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1032
    {
        public static int Compare(System.Globalization.Calendar calendar, int year, int month) => calendar.GetDaysInMonth(year, month);
        public static int Compute(System.Globalization.Calendar calendar, int year, int month) => calendar.GetDaysInMonth(year, month);
        public static int GetDays(System.Globalization.Calendar calendar, int year, int month) => calendar.GetDaysInMonth(year, month);
        public static int GetDaysInMonth(System.Globalization.Calendar calendar, int year, int month) => calendar.GetDaysInMonth(year, month);
    }
}
