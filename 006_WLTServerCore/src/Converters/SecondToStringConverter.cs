/*
 * Formats a signed count of seconds as [-]hh:mm:ss text and parses that text back into seconds for
 * two-way bindings.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace WLTServer.Core.Converters
{
    public partial class SecondToStringConverter:IValueConverter
    {
       
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int s = 0;
            if (value != null)
            {
                // A non-null value must be a boxed int; null skips formatting and is returned as
                // is.
                s = (int)value;
            }
            if (value != null)
            {
                // Works on the magnitude and adds the sign last, so -3725 gives hours 1, minutes
                // 125 / 60 = 2 and seconds 125 % 60 = 5, printed as -01:02:05.
                int num = Math.Abs(s);
                // The 00 format only pads, so hours past 99 print in full: 360000 seconds becomes
                // 100:00:00.
                var str1 = (num / 3600).ToString("00");
                int num1 = (num - (num / 3600) * 3600) / 60;
                var str2 = num1.ToString("00");
                int num2 = ((num - (num / 3600) * 3600) % 60);
                var str3 = num2.ToString("00");
                var str4 = new string[6];
                str4[0] = s >= 0 ? "" : "-";
                str4[1] = str1;
                str4[2] = ":";
                str4[3] = str2;
                str4[4] = ":";
                str4[5] = str3;
            
                return string.Concat(str4);
            }
            return value;
        }

        /// <summary>
        /// Reads "[-]hh:mm:ss" back into signed seconds, so "-01:02:05" becomes -3725. Null is
        /// returned unchanged; text of another shape leaves the source unchanged.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return value;
            }
            string text = value.ToString().Trim();
            int sign = text.StartsWith("-") ? -1 : 1;
            string[] parts = text.TrimStart('-').Split(':');
            int h, m, sec;
            // Each of the three parts only has to parse as an int, not fit a clock range, so
            // 00:90:00 reads back as 5400.
            if (parts.Length != 3 || !int.TryParse(parts[0], out h) || !int.TryParse(parts[1], out m) || !int.TryParse(parts[2], out sec))
            {
                return Binding.DoNothing;
            }
            return sign * (h * 3600 + m * 60 + sec);
        }
    }
}
