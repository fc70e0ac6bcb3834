/*
 * Turns a bool into Visibility for WPF bindings: true shows and false collapses, and any non-null
 * ConverterParameter reverses that. Converting back hands back the parameter only for true.
 */
#region

using System;
using System.Windows;
using System.Windows.Data;

#endregion

namespace WLTServer.Core.Converters
{
    /// <summary>
    /// Boolean值转可见性
    /// </summary>
    public class BoolToVisibilityConverter : IValueConverter
    {
        #region IValueConverter 成员

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool val = false;
            if (value != null)
            {
                // A non-null value must be a boxed bool or the cast throws; null keeps val false,
                // so the element collapses unless the parameter reverses it.
                val = (bool)value;
            }

            return parameter == null ? val ? Visibility.Visible : Visibility.Collapsed // 为True时可见
                : val ? Visibility.Collapsed : Visibility.Visible;
            // 为False时可见
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null && value.Equals(true))
            {
                return parameter;
            }
            return Binding.DoNothing;
        }

        #endregion
    }
}
