#region

using System;
using System.Windows;
using System.Windows.Data;

#endregion

namespace WLTServer.Core.Converters
{
    /// <summary>
    /// 枚举与可见性转换
    /// </summary>
    public partial class EnumToVisibilityConverter : IValueConverter
    {
        #region IValueConverter 成员

        /// <summary>
        /// Visible when the value is the enum member given as parameter, otherwise Collapsed.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value != null && value.Equals(parameter) ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Only a boxed true yields the parameter. False, null or any other value returns
        /// Binding.DoNothing, so no source update happens.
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
