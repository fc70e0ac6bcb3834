using System;
using System.Windows;
using System.Windows.Data;

namespace WLTServer.Core.Converters
{
    public partial class EnumToBooleanConverter : IValueConverter
    {
        #region IValueConverter 成员

        /// <summary>
        /// True when the value is the enum member given as parameter, so the matching option is
        /// checked.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value != null && value.Equals(parameter);
        }

        /// <summary>
        /// Checking writes the parameter back to the source. False or null returns
        /// Binding.DoNothing, so the source is left unchanged.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null && value.Equals(true))
                return parameter;
            return Binding.DoNothing;
        }

        #endregion
    }
}
