/*
 * Shows a TimeSpan as minutes and seconds for one-way bindings; converting back is not supported
 * and throws.
 */
using System;
using System.Windows.Data;

namespace WLTServer.Core.Converters
{
    [ValueConversion(typeof(DateTime?), typeof(string))]
    public class TimeSpanToStringConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            TimeSpan temp = (TimeSpan) value;
            // Only the minutes component appears, without padding, followed by two-digit seconds,
            // so 1 h 2 min 5 s shows as 2:05.
            return temp.ToString(@"m\:ss");
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
